/*
 * Builds the Scan Data action's menu: three repeater items, for scan data, servers and crawls,
 * followed by sorted general fields. Each group is cut from the shared field list by prefix. The
 * broad ScanData list also passes through the ScanDataCrawl and ScanDataServer filters before it
 * is split into the scan-level lists.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{
	
	public class STActionScanData : AbstractSTAction
	{
        
        public STActionScanData()
			:base()
		{
			ProgID		= "CustomWordReportST.STActionScanData";
			STSchema	= STRecognizer.SchemaScanData;
			STName		= "Scan Data";
			#region ---------------- Menu Items ------------------
			String menuItemName = String.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();
			ArrayList serverRepeater = Utils.FilterFieldNames(fields, "ScanDataServer");
			ArrayList serverRepeaterEnd = Utils.FilterFieldNamesRepeater(serverRepeater, "ScanDataServerRepeater", true);
			
			ArrayList scanDataRepeater = Utils.FilterFieldNames(fields, "ScanDataCrawl");
			ArrayList scanDataRepeaterEnd = Utils.FilterFieldNamesRepeater(scanDataRepeater, "ScanDataCrawlRepeater", true);

			ArrayList scanRepeater = Utils.FilterFieldNames(fields, "ScanData");
			scanRepeater = Utils.FilterFieldNamesRepeater(scanRepeater, "ScanDataCrawl", false);
			scanRepeater = Utils.FilterFieldNamesRepeater(scanRepeater, "ScanDataServer", false);
			// The general list and the scan repeater list come from the same twice-filtered list,
			// split by the same "ScanDataRepeater" argument with opposite flags.
			ArrayList scanGeneral = Utils.FilterFieldNamesRepeater(scanRepeater, "ScanDataRepeater", false);
			ArrayList scanRepeaterEnd = Utils.FilterFieldNamesRepeater(scanRepeater, "ScanDataRepeater", true);
			// Only the general fields are sorted; the three repeater lists keep the order the
			// filters return.
			scanGeneral.Sort();

			menuItemName = "Scan Data ///";
			// Repeater items go in before the general field items, in the order scan data, server,
			// crawl.
			menuItems.Add(new ActionVerb(menuItemName + "Scan Data Repeater", menuItemName + "Scan Data Repeater", Utils.GETStringArray(scanRepeaterEnd)));
			menuItems.Add(new ActionVerb(menuItemName + "Server Repeater", menuItemName + "Server Repeater", Utils.GETStringArray(serverRepeaterEnd)));
			menuItems.Add(new ActionVerb(menuItemName + "Crawl Repeater", menuItemName + "Crawl Repeater", Utils.GETStringArray(scanDataRepeaterEnd)));
			menuItemName = "Scan Data ///General Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(scanGeneral, menuItemName));
			#endregion
		}
    }
}
