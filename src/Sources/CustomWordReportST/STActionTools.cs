/*
 * Configures the Tools action in its constructor, giving it a ProgID, the tools schema from
 * STRecognizer and a name, then one menu entry.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ralvelia.CustomWordReportST
{
    public class STActionTools : AbstractSTAction
    {
        public STActionTools()
        {
            ProgID = "CustomWordReportST.STActionTools";
            STSchema = STRecognizer.SchemaTools;
            STName = "Tools";

            string prefix = String.Empty;
            ArrayList fields = new ArrayList();

            // Verify Template
            fields.Add("Validate Template");
            // Entries are built with an empty prefix before joining the inherited list.
            menuItems.AddRange(Utils.GetMenuItems(fields, prefix));
        }
    }
}
