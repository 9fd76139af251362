/*
 * Builds the "URLs" verb list in two groups: vulnerable URLs, then explored URLs. Each group is
 * split into a repeater verb that inserts all of its repeater fields together and single-field
 * verbs under a General Fields submenu. Neither general list is sorted here, so those verbs follow
 * the order in which FilterFieldNamesRepeater returns the names.
 */
using System.Collections.Generic;
using System.Collections;

namespace Ralvelia.CustomWordReportST
{
    public class STActionURLs : AbstractSTAction
    {
        public STActionURLs()
        {
            ProgID = "CustomWordReportST.STActionURLs";
            STSchema = STRecognizer.SchemaURLs;
            STName = "URLs";

            string prefix = string.Empty;
            ArrayList fields = Utils.Instance.GetFieldNames();

            ArrayList vulnerableUrlFields = Utils.FilterFieldNamesRepeater(fields, "VulnerableUrl", true);           
            ArrayList justRepeaterVulnerableUrlFields = Utils.FilterFieldNamesRepeater(vulnerableUrlFields, "VulnerableUrlRepeater", true);
            ArrayList justFieldsVulnerableUrlFields = Utils.FilterFieldNamesRepeater(vulnerableUrlFields, "VulnerableUrlRepeater", false);

            prefix = "Vulnerable URLs ///";
            menuItems.Add(new ActionVerb("", prefix + "Vulnerable URLs Repeater", Utils.GETStringArray(justRepeaterVulnerableUrlFields)));            
            prefix = "Vulnerable URLs ///General Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(justFieldsVulnerableUrlFields, prefix));

			// Explored URLs are added after every vulnerable URL verb, so their verb IDs start
			// right after them.
			ArrayList exploredUrlFields = Utils.FilterFieldNamesRepeater(fields, "ExploredUrl", true);
			ArrayList justRepeaterExploredUrlFields = Utils.FilterFieldNamesRepeater(exploredUrlFields, "ExploredUrlRepeater", true);			
			ArrayList justFieldsExploredUrlFields = Utils.FilterFieldNamesRepeater(exploredUrlFields, "ExploredUrlRepeater", false);

            prefix = "Explored URLs ///";
			menuItems.Add(new ActionVerb("", prefix + "Explored URLs Repeater", Utils.GETStringArray(justRepeaterExploredUrlFields)));			
			prefix = "Explored URLs ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsExploredUrlFields, prefix));
        }
    }
}
