/*
 * Builds the "Scan Data" verb list from the names selected by "ScanData", minus five sub-groups
 * excluded one after another. The remaining names are sorted and become single-field verbs with an
 * empty prefix, so they sit at the top of the menu with no submenu and no repeater verb.
 */
using System;
using System.Collections;

namespace Ralvelia.CustomWordReportST
{
    public class STActionScanData : AbstractSTAction
    {
        public STActionScanData()
        {
            ProgID = "CustomWordReportST.STActionScanData";
            STSchema = STRecognizer.SchemaScanData;
            STName = "Scan Data";

            string prefix = string.Empty;
            ArrayList fields = Utils.Instance.GetFieldNames();

            ArrayList scanDataFields = Utils.FilterFieldNamesRepeater(fields, "ScanData", true);
            scanDataFields = Utils.FilterFieldNamesRepeater(scanDataFields, "ScanDataRemediations", false);
            scanDataFields = Utils.FilterFieldNamesRepeater(scanDataFields, "ScanDataRemediationTypes", false);
            scanDataFields = Utils.FilterFieldNamesRepeater(scanDataFields, "ScanDataIssueTypes", false);
            scanDataFields = Utils.FilterFieldNamesRepeater(scanDataFields, "ScanDataScanEnd", false);
            scanDataFields = Utils.FilterFieldNamesRepeater(scanDataFields, "ScanDataScanStart", false);

            // Sorting sets the menu order and therefore the verb IDs.
            scanDataFields.Sort();

            menuItems.AddRange(Utils.GetMenuItems(scanDataFields, prefix));
        }
    }
}
