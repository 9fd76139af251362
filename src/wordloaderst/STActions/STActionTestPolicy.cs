/*
 * Builds the Test Policy action's menu. It adds one repeater item whose field list is wrapped in
 * TestRepeaterStart and TestRepeaterEnd, then sorted per-field items.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{
	
	public class STActionTestPolicy : AbstractSTAction
	{
        
        public STActionTestPolicy()
			:base()
		{
			ProgID		= "CustomWordReportST.STActionTestPolicy";
			STSchema	= STRecognizer.SchemaTestPolicy;
			STName		= "Test Policy";

			#region ---------------- Menu Items ------------------
			String menuItemName = String.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();

			ArrayList usedTestsRepeater = Utils.FilterFieldNamesRepeater(fields, "Test", true);
			ArrayList usedTestsRepeaterEnd = Utils.FilterFieldNamesRepeater(usedTestsRepeater, "TestRepeater", false);
			ArrayList hardCodedArray = new ArrayList();

			hardCodedArray.Add("TestRepeaterStart");
			hardCodedArray.AddRange(usedTestsRepeaterEnd);
			hardCodedArray.Add("TestRepeaterEnd");
			// The sort runs after AddRange has copied the elements into hardCodedArray, so the
			// repeater list keeps the filter's order and only the per-field items come out sorted.
			usedTestsRepeaterEnd.Sort();

			menuItemName = "Test Policy ///";
			// The name passed here is empty; only the caption carries the menu path.
			menuItems.Add(new ActionVerb("", menuItemName + "Test Fields Repeater", Utils.GETStringArray(hardCodedArray)));
			menuItemName = "Test Policy ///Test Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(usedTestsRepeaterEnd, menuItemName));
			#endregion
		}
    }
}
