/*
 * Sets up the "Fields Reference" smart tag with two command verbs, chosen by position in
 * InvokeVerb2: the first opens the web site and the second opens the fields help page.
 */
namespace Ralvelia.CustomWordReportST
{
    public class STActionSTFieldsReference : AbstractSTAction
    {
        public STActionSTFieldsReference()
        {             
            ProgID = "CustomWordReportST.STActionSTFieldsReference";
            STSchema = STRecognizer.SchemaFieldsReference;
            STName = "Fields Reference";
            
            Utils.Instance.GetFieldNames();
            
            menuItems.Add(new ActionVerb("Ralvelia Website", "IBM Website", new string[]{"IBM Website"}));
            menuItems.Add(new ActionVerb("Help", "Fields Reference", new string[] { "Fields Reference" }));
        }
    }
}
