/*
 * Sets the Fields Reference action's identifiers and fills its menu with one item per name that
 * Utils.FilterFieldNames returns for "ST", each captioned under "Fields Reference ///"; unlike the
 * other action classes here, it adds no repeater item and does no sorting.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{
	
	public class STActionSTFieldsReference : AbstractSTAction
	{
        
        public STActionSTFieldsReference()
			:base()
		{
			ProgID		= "CustomWordReportST.STActionSTFieldsReference";
			STSchema	= STRecognizer.SchemaFieldsReference;
			STName		= "Fields Reference";

			#region ---------------- Menu Items ------------------
			String menuItemName = String.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();
			ArrayList fieldsReference = Utils.FilterFieldNames(fields, "ST");

			menuItemName = "Fields Reference ///";
			menuItems.AddRange(Utils.GetMenuItems(fieldsReference, menuItemName));
			#endregion
		}
    }
}
