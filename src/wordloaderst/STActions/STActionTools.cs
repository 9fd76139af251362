/*
 * Builds the Tools action's menu from the shared field list: four repeater items, then sorted
 * per-field items. Two field groups, the tool repeater and the tool-and-category repeater, go
 * through the same color filter. Each group yields a priority variant and a plain variant, so two
 * near-identical blocks build the four repeater lists.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{
	
	public class STActionTools : AbstractSTAction
	{
        
        public STActionTools()
			:base()
		{
			ProgID		= "CustomWordReportST.STActionTools";
			STSchema	= STRecognizer.SchemaTools;
			STName		= "Tools";
			#region ---------------- Menu Items ------------------
			String menuItemName = String.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();

			ArrayList issueToolsRepeater = Utils.FilterFieldNamesRepeater(fields, "Tool", true);
			ArrayList issueToolsRepeaterColor = Utils.FilterFieldNamesRepeater(issueToolsRepeater, "ToolRepeater", true);

			ArrayList hardCodedArray = new ArrayList();
			ArrayList hardCodedArray0 = new ArrayList();
			// Names containing "StatusColor" or "ColorImageSrc" are skipped; each remaining name
			// goes into both the plain and the priority list.
			for (int i = 0; i < issueToolsRepeaterColor.Count; i++)
			{
				if (issueToolsRepeaterColor[i].ToString().IndexOf("StatusColor") == -1 &&
					issueToolsRepeaterColor[i].ToString().IndexOf("ColorImageSrc") == -1)
				{
					hardCodedArray.Add(issueToolsRepeaterColor[i]);
					hardCodedArray0.Add(issueToolsRepeaterColor[i]);
				}
			}
			// Unlike Issues, the markers wrap the kept fields directly, with no outer entries.
			// Kept fields [A, B] become [ToolRepeaterStart<Priority=High>, A, B, ToolRepeaterEnd],
			// and an empty filter result still yields the two markers.
			hardCodedArray.Insert(0, "ToolRepeaterStart<Priority=High>");
			hardCodedArray.Insert(hardCodedArray.Count, "ToolRepeaterEnd");
			// The priority variant's start marker stops after "Priority=" with no value.
			hardCodedArray0.Insert(0, "ToolRepeaterStart<Priority=");
			hardCodedArray0.Insert(hardCodedArray0.Count, "ToolRepeaterEnd");

			ArrayList issueToolsAndCategoriesRepeaterColor = Utils.FilterFieldNamesRepeater(issueToolsRepeater, "ToolAndCategoryRepeater", true);
			ArrayList hardCodedArrayColor = new ArrayList();
			ArrayList hardCodedArrayColor0 = new ArrayList();
			// Same filtering and marker wrapping as above, applied to the tool-and-category
			// subset.
			for (int i = 0; i < issueToolsAndCategoriesRepeaterColor.Count; i++)
			{
				if (issueToolsAndCategoriesRepeaterColor[i].ToString().IndexOf("StatusColor") == -1 &&
					issueToolsAndCategoriesRepeaterColor[i].ToString().IndexOf("ColorImageSrc") == -1)
				{
					hardCodedArrayColor.Add(issueToolsAndCategoriesRepeaterColor[i]);
					hardCodedArrayColor0.Add(issueToolsAndCategoriesRepeaterColor[i]);
				}
			}
			hardCodedArrayColor.Insert(0, "ToolAndCategoryRepeaterStart<Priority=High>");
			hardCodedArrayColor.Insert(hardCodedArrayColor.Count, "ToolAndCategoryRepeaterEnd");
			hardCodedArrayColor0.Insert(0, "ToolAndCategoryRepeaterStart<Priority=");
			hardCodedArrayColor0.Insert(hardCodedArrayColor0.Count, "ToolAndCategoryRepeaterEnd");

			// The per-field list uses the false flag with the same "ToolRepeater" argument that
			// produced the repeater subset, and only this list is sorted.
			ArrayList issueToolsRepeaterEnd = Utils.FilterFieldNamesRepeater(issueToolsRepeater, "ToolRepeater", false);
			issueToolsRepeaterEnd.Sort();

			menuItemName = "Tool ///";
			// Menu order is the priority variant before the plain one, and the tool repeater
			// before the tool-and-category repeater.
			menuItems.Add(new ActionVerb(menuItemName + "Tool Fields Repeater - Priority", menuItemName + "Tool Fields Repeater - Priority", Utils.GETStringArray(hardCodedArray0)));
			menuItems.Add(new ActionVerb(menuItemName + "Tool Fields Repeater", menuItemName + "Tool Fields Repeater", Utils.GETStringArray(hardCodedArray)));
			menuItems.Add(new ActionVerb(menuItemName + "Tool Fields Repeater + Tool Category - Priority", menuItemName + "Tool Fields Repeater + Tool Category - Priority", Utils.GETStringArray(hardCodedArrayColor0)));
			menuItems.Add(new ActionVerb(menuItemName + "Tool Fields Repeater + Tool Category", menuItemName + "Tool Fields Repeater + Tool Category", Utils.GETStringArray(hardCodedArrayColor)));
			menuItemName = "Tool ///Tool Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(issueToolsRepeaterEnd, menuItemName));
			#endregion
		}
    }
}
