/*
 * Builds the Application Data action's menu. It sets the action's identifiers, fetches the field
 * names from Utils.Instance, narrows them by name in stages, and turns the results into one
 * repeater menu item plus a sorted list of per-field items.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{
	
	public class STActionApplicationData : AbstractSTAction
	{
        
        public STActionApplicationData()
			:base()
		{
			ProgID		= "CustomWordReportST.STActionApplicationData";
			STSchema	= STRecognizer.SchemaApplicationData;
			STName		= "Application Data";
			#region ---------------- Menu Items ------------------
			String menuItemName = String.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();
			ArrayList applicationData = Utils.FilterFieldNames(fields, "ApplicationData");
			ArrayList environmentRepeater = Utils.FilterFieldNames(applicationData, "ApplicationDataHostEnvironment");
			// This list, cut from the host-environment names, becomes the repeater item's field
			// names; it is never sorted, so it keeps the order the filter returns.
			ArrayList environmentRepeaterEnd = Utils.FilterFieldNamesRepeater(environmentRepeater, "ApplicationDataEnvironment", true);

			ArrayList applicationGeneral = Utils.FilterFieldNamesRepeater(applicationData, "ApplicationDataEnvironment", false);
			applicationGeneral.Sort();

			menuItemName = "Application Data ///";
			menuItems.Add(new ActionVerb(menuItemName + "Host Environment Repeater", menuItemName + "Environment Repeater", Utils.GETStringArray(environmentRepeaterEnd)));
			menuItemName = "Application Data ///Application Data Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(applicationGeneral, menuItemName));
			#endregion
		}
    }
}
