using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{

	public class STActionRemediation : AbstractSTAction
	{

		public STActionRemediation()
		{
			ProgID = "CustomWordReportST.STActionRemediation";
			STSchema = STRecognizer.SchemaRemediation;
			STName = "Remediation";
			#region ---------------- Menu Items ------------------
			string menuItemName = string.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();

			ArrayList issuesRepeater = Utils.FilterFieldNamesRepeater(fields, "RemediationType", true);

			ArrayList issuesRepeaterColor = Utils.FilterFieldNamesRepeater(issuesRepeater, "RemediationTypeRepeater", true);
			issuesRepeaterColor = Utils.FilterFieldNamesRepeater(issuesRepeaterColor, "RemediationTypeRepeaterStart__Priority", false);
			ArrayList hardCodedArray = new ArrayList();
			ArrayList hardCodedArray0 = new ArrayList();
			ArrayList hardCodedArray1 = new ArrayList();

			hardCodedArray.Add("RemediationTypeRepeaterStart<Priority=High>");
			hardCodedArray.Add(issuesRepeaterColor[1]);
			hardCodedArray.Add(issuesRepeaterColor[2]);
			
			hardCodedArray0.Add("RemediationTypeRepeaterStart<Priority=Medium>");
			hardCodedArray0.Add(issuesRepeaterColor[1]);
			hardCodedArray0.Add(issuesRepeaterColor[2]);
			
			hardCodedArray1.Add("RemediationTypeRepeaterStart<Priority=Low>");
			hardCodedArray1.Add(issuesRepeaterColor[1]);
			hardCodedArray1.Add(issuesRepeaterColor[2]);
			
			ArrayList issuesRepeaterEnd = Utils.FilterFieldNamesRepeater(issuesRepeater, "RemediationTypeRepeater", false);
			issuesRepeaterEnd.Sort();

			menuItemName = "Remediation Type ///";
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater", Utils.GETStringArray(issuesRepeaterColor)));
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater<Priority=High>", Utils.GETStringArray(hardCodedArray)));
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater<Priority=Medium>", Utils.GETStringArray(hardCodedArray0)));
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater<Priority=Low>", Utils.GETStringArray(hardCodedArray1)));
			menuItemName = "Remediation Type ///General Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(issuesRepeaterEnd, menuItemName));

			ArrayList remidiationRepeater = Utils.FilterFieldNamesRepeater(fields, "Remediation", true);
			remidiationRepeater = Utils.FilterFieldNamesRepeater(remidiationRepeater, "RemediationType", false);

			ArrayList recommendationRepeaterEnd = Utils.FilterFieldNamesRepeater(remidiationRepeater, "RemediationRepeater", true);
			ArrayList remediationEntity = Utils.FilterFieldNamesRepeater(remidiationRepeater, "RemediationEntity", true);
			ArrayList recommendationRemediationRepeaterEnd = Utils.FilterFieldNamesRepeater(remidiationRepeater, "RemediationRepeater", false);
			recommendationRemediationRepeaterEnd = Utils.FilterFieldNamesRepeater(recommendationRemediationRepeaterEnd, "RemediationEntity", false);
			remediationEntity.Sort();
			recommendationRemediationRepeaterEnd.Sort();

			menuItemName = "Remediation ///";
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Repeater", Utils.GETStringArray(recommendationRepeaterEnd)));

			menuItemName = "Remediation ///Entity Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(remediationEntity, menuItemName));

			menuItemName = "Remediation ///General Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(recommendationRemediationRepeaterEnd, menuItemName));
			#endregion
		}
	}
}
