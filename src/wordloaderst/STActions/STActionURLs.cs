/*
 * Builds the URLs action's menu. It adds one repeater item listing the URL group fields between
 * URLGroupRepeaterStart and URLGroupRepeaterEnd, then one sorted item per URL group field.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{
	
	public class STActionURLs : AbstractSTAction
	{
        
        public STActionURLs()
			:base()
		{
			ProgID		= "CustomWordReportST.STActionURLs";
			STSchema	= STRecognizer.SchemaURLs;
			STName		= "URLs";

			#region ---------------- Menu Items ------------------
			String menuItemName = String.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();
			
			ArrayList urlGroupsRepeater = Utils.FilterFieldNamesRepeater(fields, "URLGroup", true);
			ArrayList urlGroupsRepeaterEnd = Utils.FilterFieldNamesRepeater(urlGroupsRepeater, "URLGroupRepeater", false);
			ArrayList hardCodedArray = new ArrayList();

			hardCodedArray.Add("URLGroupRepeaterStart");
			hardCodedArray.AddRange(urlGroupsRepeaterEnd);
			hardCodedArray.Add("URLGroupRepeaterEnd");
			// The sort runs after AddRange has copied the elements into hardCodedArray, so the
			// repeater list keeps the filter's order and only the per-field menu items come out
			// sorted.
			urlGroupsRepeaterEnd.Sort();

			menuItemName = "URLs ///";
			menuItems.Add(new ActionVerb(menuItemName + "URL Group Repeater", menuItemName + "URL Group Repeater", Utils.GETStringArray(hardCodedArray)));
			menuItemName = "URLs ///URL Groups Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(urlGroupsRepeaterEnd, menuItemName));
			#endregion
		}
    }
}
