/*
 * Builds the Issues action's menu from the shared field list. It narrows the names in stages,
 * wraps the fields that are not color fields in hand-built start and end markers to make two
 * repeater items, and adds sorted per-field items. Both repeater lists read the first and last
 * entries of the group-repeater list directly, so that list must have at least one entry.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{
	
	public class STActionIssues : AbstractSTAction
	{
        
        public STActionIssues()
			:base()
		{
			ProgID		= "CustomWordReportST.STActionIssues";
			STSchema	= STRecognizer.SchemaIssues;
			STName		= "Issues";
			#region ---------------- Menu Items ------------------
			String menuItemName = String.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();

			ArrayList issuesRepeater = Utils.FilterFieldNamesRepeater(fields, "IssueGroupType", true);
			issuesRepeater = Utils.FilterFieldNamesRepeater(issuesRepeater, "IssueGroup", true);
			ArrayList issuesRepeaterColor = Utils.FilterFieldNamesRepeater(issuesRepeater, "IssueGroupTypeRepeater", true);
			
			ArrayList issuesRepeaterEvents = Utils.FilterFieldNamesRepeater(issuesRepeater, "IssueGroupRepeater", true);

			ArrayList hardCodedArray = new ArrayList();
			ArrayList hardCodedArray0 = new ArrayList();
			// Names containing "StatusColor" or "ColorImageSrc" are left out of both repeater
			// lists; every other name is copied into both.
			for(int i=0;i<issuesRepeaterColor.Count;i++)
			{
				if (issuesRepeaterColor[i].ToString().IndexOf("StatusColor")==-1 &&
					issuesRepeaterColor[i].ToString().IndexOf("ColorImageSrc")==-1)
				{
					hardCodedArray.Add(issuesRepeaterColor[i]);
					hardCodedArray0.Add(issuesRepeaterColor[i]);
				}
			}

			// These inserts nest the type markers inside the group list's first and last entries.
			// With kept fields [A, B] and group entries [G1, G2, G3], the result is
			// [IssueGroupTypeRepeaterStart<Priority=High>, G1, A, B, IssueGroupTypeRepeaterEnd,
			// G3]. An empty group list makes the [0] index throw ArgumentOutOfRangeException.
			hardCodedArray.Insert(0,issuesRepeaterEvents[0]);
			hardCodedArray.Insert(0,"IssueGroupTypeRepeaterStart<Priority=High>");
			hardCodedArray.Insert(hardCodedArray.Count,"IssueGroupTypeRepeaterEnd");
			hardCodedArray.Insert(hardCodedArray.Count,issuesRepeaterEvents[issuesRepeaterEvents.Count-1]);
			hardCodedArray0.Insert(0,issuesRepeaterEvents[0]);
			// Same layout as above, except that the start marker ends right after "Priority=" with
			// no value.
			hardCodedArray0.Insert(0,"IssueGroupTypeRepeaterStart<Priority=");
			hardCodedArray0.Insert(hardCodedArray0.Count,"IssueGroupTypeRepeaterEnd");
			hardCodedArray0.Insert(hardCodedArray0.Count,issuesRepeaterEvents[issuesRepeaterEvents.Count-1]);

			ArrayList issuesRepeaterEnd = Utils.FilterFieldNamesRepeater(issuesRepeater, "IssueGroupTypeRepeater", false);;
			issuesRepeaterEnd.Sort();

			menuItemName = "Issues ///";
			menuItems.Add(new ActionVerb(menuItemName + "Issue Groups Repeater - Priority", menuItemName + "Issue Groups Repeater - Priority", Utils.GETStringArray(hardCodedArray0)));
			menuItems.Add(new ActionVerb(menuItemName + "Issue Groups Repeater", menuItemName + "Issue Groups Repeater", Utils.GETStringArray(hardCodedArray)));
			menuItemName = "Issues ///Issue Groups Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(issuesRepeaterEnd, menuItemName));
			#endregion
		}
    }
}
