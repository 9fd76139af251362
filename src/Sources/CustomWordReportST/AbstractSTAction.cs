/*
 * Implements the Word smart tag action interfaces for one smart tag type. Derived constructors
 * fill in the recognizer schema, the display name and the verb list. Office asks for counts, names
 * and captions, and these are answered from STSchema, STName and menuItems, where a verb ID of n
 * means menuItems[n - 1]. When a verb is chosen, InvokeVerb2 normally inserts that verb's merge
 * fields at the target range. For the trailing verbs of the "Fields Reference" and "Tools" tags it
 * instead opens a web page, opens an embedded help page, or validates the document's merge fields
 * through BuildFieldsArray and FieldsValidator, reporting each outcome in a message box.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Microsoft.Office.Interop.SmartTag;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;
using System.Runtime.InteropServices;
using Ralvelia.CustomWordReportST.Exceptions;
using System.Reflection;

namespace Ralvelia.CustomWordReportST
{
    public partial class AbstractSTAction : ISmartTagAction, ISmartTagAction2 
    {
        /// <summary>
        /// Verb list filled by derived constructors; its order fixes the verb IDs, so verb 1 is
        /// menuItems[0], and the count, name and caption getters and InvokeVerb2 all index it the
        /// same way. InvokeVerb2 also relies on position: for "Fields Reference" the last two
        /// entries, and for "Tools" the last entry, are commands rather than field lists.
        /// </summary>
        public List<ActionVerb> menuItems = new List<ActionVerb>();
        /// <summary>
        /// Empty here; each derived constructor assigns ProgID, STSchema and STName before Office
        /// reads them.
        /// </summary>
        protected String ProgID = String.Empty;
        protected String STSchema = String.Empty;
        protected String STName = String.Empty;
        private System.Resources.ResourceManager strings = new System.Resources.ResourceManager(typeof(Strings));
        /// <summary>
        /// Manifest resource name of the embedded HTML fields reference that ShowHelp copies to a
        /// temporary file.
        /// </summary>
        private string customReportFieldsAssemblyPath = "Ralvelia.CustomWordReportST.Resources.CustomReportFields.html";

        public string ProgId
        {
            get { return ProgID; }
        }

        public string get_Name(int LocaleID)
        {
            // Stores the locale on Strings as a side effect of Office asking for the name; this is
            // the only place in this class that sets it.
            Strings.LocaleID = LocaleID;
            return STName;
        }

        public string get_Desc(int LocaleID)
        {
            return "Insert fields for IBM Rational AppScan Custom Word Report";
        }

        /// <summary>
        /// Each action handles exactly one smart tag type, so ID 1 is the only ID the name and
        /// caption getters below answer; any other ID gets an empty string.
        /// </summary>
        public int SmartTagCount
        {
            get { return 1; }
        }

        public string get_SmartTagName(int SmartTagID)
        {
            if (SmartTagID == 1)
                return STSchema;
            else
                return "";
        }

        public string get_SmartTagCaption(int SmartTagID, int LocaleID)
        {
            if (SmartTagID == 1)
                return STName;
            else
                return "";
        }

        public int get_VerbCount(string SmartTagName)
        {
            // Verbs are offered only for this action's own schema; any other tag name gets zero
            // verbs.
            if (SmartTagName == STSchema)
                return menuItems.Count;
            else
                return 0;
        }

        public int get_VerbID(string SmartTagName, int VerbIndex)
        {
            // Verb IDs equal Office's verb index, so with three items the IDs are 1, 2 and 3 and
            // map to menuItems[0], [1] and [2] in the getters below.
            return VerbIndex;
        }

        public string get_VerbNameFromID(int VerbID)
        {
            if (VerbID >= 1 && VerbID <= menuItems.Count)
                 return menuItems[VerbID - 1].Name;
            else
                return "";
        }    

        public string get_VerbCaptionFromID(int VerbID, string ApplicationName, int LocaleID)
        {
            // Captions are served by get_VerbCaptionFromID2; this version returns empty, and
            // InvokeVerb below is empty because verbs are handled in InvokeVerb2.
            return "";
        }

        public void InvokeVerb(int VerbID, string ApplicationName, object Target,
           ISmartTagProperties Properties, string Text, string Xml)
        {
        }

        public string get_VerbCaptionFromID2(int VerbID, string ApplicationName, int LocaleID,
            ISmartTagProperties Properties, string Text, string Xml, object Target)
        {
            if (VerbID >= 1 && VerbID <= menuItems.Count)
                return menuItems[VerbID - 1].Caption;
            else
                return "";
        }

        public void InvokeVerb2(int VerbID, string ApplicationName, object Target,
          ISmartTagProperties Properties, string Text, string Xml, int LocaleID)
        {            
            try
            {
                Microsoft.Office.Interop.Word.Range range = Target as Microsoft.Office.Interop.Word.Range;

                // Only a Word Range can receive fields; other targets and out-of-range verb IDs
                // end the call with nothing done, though the finally block still runs.
                if (range == null)
                    return;

                if (VerbID < 1 || VerbID > menuItems.Count)
                    return;
                
                // Command verbs are picked by position from the end of the list. For "Fields
                // Reference", which has two entries, Count - 2 is 0, so verb 1 opens the web site
                // and verb 2 opens the help page; for "Tools" only the last verb runs validation.
                if (STName ==  "Fields Reference" && (VerbID - 1) == (menuItems.Count - 2)) 
                {
                    ShowWebSite();
                    return;
                }
                else if (STName == "Fields Reference" && (VerbID - 1) == (menuItems.Count - 1))
                {
                    ShowHelp();
                    return;
                }                
                else if (STName == "Tools" && (VerbID - 1) == (menuItems.Count - 1))
                {
                    PerformValidation(range);
                    return;
                }
                else
                {
                    // Every other verb inserts its fields as MERGEFIELD fields named "AS:" plus
                    // each field name. Example for FieldNames {A, B, C}: AS:C is added first, then
                    // AS:B before it, then AS:A, giving A, B, C in document order.
                    string[] fieldNames = menuItems[VerbID - 1].FieldNames;                    
                    object fieldType = WdFieldType.wdFieldMergeField;
                    object preserveFormatting = true;
                    object fieldName;
                    //insert the fields backwards to keep the range always at the start of the field
                    Fields fields = range.Fields;                    
                    for (int i = fieldNames.Length - 1; i >= 0; i--)
                    {
                        fieldName = "AS:" + fieldNames[i];
                        fields.Add(range, ref fieldType, ref fieldName, ref preserveFormatting);                     
                    }
                }
            }
            catch (Exception ex)
            {                
                // Any failure, including COM errors from Word, is shown to the user in full rather
                // than passed back to Office.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs on every path, including the early returns above, releasing this call's COM
                // reference to Target and forcing a collection.
                Marshal.ReleaseComObject(Target);
                GC.Collect();
            }
        }
       
        public void SmartTagInitialize(string ApplicationName)
        {
        }
     
        public bool get_ShowSmartTagIndicator(int VerbID, string ApplicationName, int LocaleID)
        {
            return true;
        }

        public bool get_IsCaptionDynamic(int VerbID, string ApplicationName, int LocaleID)
        {
            return false;
        }

        private void ShowWebSite() 
        {
            try
            {
                // UseShellExecute hands the address to the shell, so the system's default handler
                // for web links opens it; a failure is reported in a message box.
                Process p = new Process();
                p.StartInfo.RedirectStandardOutput = false;
                p.StartInfo.FileName = "http://www.vendor.example/";
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                p.StartInfo.UseShellExecute = true;
                p.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not open default web browser" + Environment.NewLine + ex.ToString());
            }
        }
     
        private void ShowHelp()
        {
            // Copies the embedded page to a fixed name in the user's temp folder, overwriting any
            // earlier copy, and then opens it with its associated program; when the file is absent
            // after the copy, nothing is opened.
            string tempFile = Path.GetTempPath() + "WordCustomReportFields.html";
            SaveResourceToFile(customReportFieldsAssemblyPath, tempFile);
            if (File.Exists(tempFile))
            {
                try
                {
                    Process.Start(tempFile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not load help file\n" + tempFile + Environment.NewLine + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Reads the whole manifest resource as text and writes it to destPath. The inner catch
        /// covers reading and writing, and the outer one covers getting and disposing the stream;
        /// errors are shown in a message box and never thrown, so callers check for the file
        /// themselves.
        /// </summary>
        void SaveResourceToFile(string assemblyPath, string destPath)
        {
            try
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(assemblyPath))
                {
                    try
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            string strTemp = reader.ReadToEnd();

                            using (TextWriter writer = new StreamWriter(destPath))
                            {
                                writer.Write(strTemp);
                                writer.Flush();
                                writer.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Exception :" + ex.Message + Environment.NewLine + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Validates every merge field of the active document, not only those in the range.
        /// bSucceeded becomes true only when ValidateTemplateXML returns without throwing, so the
        /// user sees either one error message or the success message.
        /// </summary>
        private void PerformValidation(Range range)
        {
            bool bSucceeded = false;

            ArrayList fieldsArray = BuildFieldsArray(range);

            ArrayList mergeFields = new ArrayList();

            // Keeps fields whose trimmed name starts with "as:" in any letter case and passes on
            // the whole trimmed name, prefix included. Example: " AS:Name " becomes "AS:Name",
            // while "Other" is dropped.
            Regex r1 = new Regex("^as:(.*)", RegexOptions.IgnoreCase);

            string fieldName = string.Empty; 
            for (int index = 0; index < fieldsArray.Count; ++index)
            {
                fieldName = fieldsArray[index].ToString();
                fieldName = fieldName.Trim();
                Match m1 = r1.Match(fieldName);
                if (m1.Success)
                {
                    mergeFields.Add(fieldName);
                }
            }

            // Validate the template
            try
            {
                // The validator's exception type selects the message: the specific types are
                // caught first, FileLoadException shows its own text, and any other exception gets
                // the generic unexpected-error message.
                FieldsValidator validator = new FieldsValidator();
                validator.ValidateTemplateXML(mergeFields);
                bSucceeded = true;
            }
            catch (NonSupportedFieldException ex)
            {
                HandleNonSupportedFieldException(ex);
            }
            catch (InvalidParameterValueException ex)
            {
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                string Message = String.Format(Strings.Instance.GetString("ValidationMessages.InvalidCustomReportTemplate"), ex.Param, ex.Value);
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (InvalidTemplateFormatException)
            {
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                string Message = Strings.Instance.GetString("ValidationMessages.UnexpectedTemplateValidationError");
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (NonSupportedAttributeException ex)
            {
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                string Message = String.Format(Strings.Instance.GetString("ValidationMessages.NonSupporetedAttribute"), ex.InvalidAttribute, ex.ContainsField);
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (FileLoadException ex)
            {
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                string Message = ex.Message;             
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                string Message = Strings.Instance.GetString("ValidationMessages.UnexpectedTemplateValidationError");
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if (bSucceeded)
            {
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                string Message = Strings.Instance.GetString("ValidationMessages.TemplateValidationSucceeded");
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Picks one of three messages. Supported fields are listed one per line, each after a tab.
        /// Without a containing field, the choice depends on whether that list is empty; a null
        /// ContainsField is unequal to string.Empty, so it takes the last branch.
        /// </summary>
        private void HandleNonSupportedFieldException(NonSupportedFieldException e)
        {
            if (e == null)
            {
                return;
            }
            string supportedFieldsInContext = string.Empty;
            foreach (string fieldName in e.SupportedFieldsInContext)
            {
                supportedFieldsInContext += "\t" + fieldName + System.Environment.NewLine;
            }
            if (e.ContainsField == string.Empty && e.SupportedFieldsInContext.Length == 0)
            {
                string Message = String.Format(Strings.Instance.GetString("ValidationMessages.CustomReportTemplateValidationFailed"), e.InvalidField);
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (e.ContainsField == string.Empty && e.SupportedFieldsInContext.Length != 0)
            {
                string Message = String.Format(Strings.Instance.GetString("ValidationMessages.NonSupporetedFieldCustomReportTemplate2"), e.InvalidField, supportedFieldsInContext);
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (e.ContainsField != string.Empty)
            {
                string Caption = Strings.Instance.GetString("Global.ProductNameShort");
                string format = Strings.Instance.GetString("ValidationMessages.NonSupporetedFieldCustomReportTemplate1");

                // The template is formatted twice: first with the containing field, the invalid
                // field and the supported list, then that result again with the exception message,
                // so the first result must still be a valid format string.
                format = string.Format(format, e.ContainsField, e.InvalidField, supportedFieldsInContext);
                string Message = string.Format(format, e.Message);
                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Scans every field in the active document and keeps merge fields whose code matches
        /// "MERGEFIELD name \* MERGEFORMAT"; fields inserted by InvokeVerb2 with preserveFormatting
        /// true carry that switch. The list holds regex Group objects, whose ToString gives the
        /// captured name. Example: " MERGEFIELD AS:IssueName \* MERGEFORMAT " yields
        /// "AS:IssueName", while a merge field without the switch is left out.
        /// </summary>
        private ArrayList BuildFieldsArray(Range range)
        {
            ArrayList fieldsList = new ArrayList();

            Match m = null;
            Regex r = new Regex(@"MERGEFIELD (.*) \\\* MERGEFORMAT", RegexOptions.IgnoreCase);
            Document activeDocument = range.Application.ActiveDocument;
            foreach (Microsoft.Office.Interop.Word.Field fld in activeDocument.Fields)
            {
                if (fld.Type == WdFieldType.wdFieldMergeField)
                {
                    m = r.Match(fld.Code.Text);
                    if( m.Success) 
                    {
                        fieldsList.Add(m.Groups[1]);
                    }
                }
            }
            
            return fieldsList;
        }
    }
}
