using System;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace Ralvelia.CustomWordReportST
{
    /// <summary>
    /// This class holds some usefull functions widly used
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Singleton instance synchronization object
        /// </summary>
        private static object utilsInstanceLock = new object();
        /// <summary>
        /// Utils singleton instance
        /// </summary>
        private static Utils utilsInstance;
        /// <summary>
        /// Utils singleton instance property
        /// </summary>
        public static Utils Instance
        {
            get
            {
                lock (utilsInstanceLock)
                {
                    if (utilsInstance == null)
                        utilsInstance = new Utils();
                    return utilsInstance;
                }
            }
        }
        /// <summary>
        /// The list is stored in a static field, and GetFieldNames returns that same ArrayList
        /// every time; changing it changes it for all callers.
        /// </summary>
        private Utils() { fieldsList = CreateFieldNames(); }

        static ArrayList fieldsList = null;
        public ArrayList GetFieldNames() { return fieldsList; }

        /// <summary>
        /// This function creates a list of all field names according to the contants class
        /// </summary>
        /// <returns></returns>
        public static ArrayList CreateFieldNames()
        {
            Type type = typeof(FieldNames);
            // Collects the names of every public static member of FieldNames, not only its fields.
            System.Reflection.MemberInfo[] fieldNames = type.GetMembers(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            ArrayList fieldList = new ArrayList();
            foreach (System.Reflection.MemberInfo fieldName in fieldNames)
            {
                fieldList.Add(fieldName.Name);
            }
            return fieldList;
        }

        /// <summary>
        /// This function filters a list with a prefix
        /// If include is false it exclude fields with this prefix
        /// </summary>
        /// <param name="classFields"></param>
        /// <param name="prefix"></param>
        /// <param name="include"></param>
        /// <returns></returns>
        public static ArrayList FilterFieldNamesRepeater(ArrayList classFields, string prefix, bool include)
        {
            ArrayList filteredNameList = new ArrayList();
            // Every element must be a string, or the foreach cast throws InvalidCastException.
            foreach (string classFieldName in classFields)
            {
                if (include)
                {
                    // IndexOf(prefix) == 0 is a prefix test. An empty prefix matches every name,
                    // so include keeps all entries and exclude keeps none.
                    if (classFieldName.IndexOf(prefix) == 0)
                    {
                        filteredNameList.Add(classFieldName);
                    }
                }
                else
                {
                    if (classFieldName.IndexOf(prefix) != 0)
                    {
                        filteredNameList.Add(classFieldName);
                    }
                }
            }
            // The result is in descending order, e.g. ["B","A","C"] becomes ["C","B","A"]. Callers
            // index into it by position, so the order matters.
            filteredNameList.Sort();
            filteredNameList.Reverse();
            return filteredNameList;
        }

        /// <summary>
        /// This function filters a list with a prefix only
        /// </summary>
        /// <param name="classFields"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        public static ArrayList FilterFieldNames(ArrayList classFields, string prefix)
        {
            ArrayList filteredNameList = new ArrayList();
            foreach (string classFieldName in classFields)
            {
                if (classFieldName.IndexOf(prefix) == 0)
                {
                    filteredNameList.Add(classFieldName);
                }
            }
            return filteredNameList;
        }

        /// <summary>
        /// Cast an AaryList into a string[]
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string[] GETStringArray(ArrayList source)
        {
            // CopyTo throws InvalidCastException if any element is not a string.
            string[] tmparray = new string[source.Count];
            source.CopyTo(tmparray);
            return tmparray;
        }

        /// <summary>
        /// This function produces a list of menu items according to a list ofstrings
        /// </summary>
        /// <param name="source"></param>
        /// <param name="group"></param>
        /// <returns></returns>
        public static List<ActionVerb> GetMenuItems(ArrayList source, string group)
        {
            string[] tmparray = GETStringArray(source);
            List<ActionVerb> actionVerbs = new List<ActionVerb>();

            foreach (string field in tmparray)
            {
                // Each verb inserts exactly one field, and its caption is the group text followed
                // by the field name.
                actionVerbs.Add(new ActionVerb("", group + field, new string[1] { field }));
            }
            return actionVerbs;
        }

        /// <summary>
        /// This function processes a menu item's action according to the VerbID
        /// VerbID is the # of menu item that was clicked
        /// </summary>
        /// <param name="menuItems"></param>
        /// <param name="VerbID"></param>
        /// <param name="ApplicationName"></param>
        /// <param name="Target"></param>
        /// <param name="Properties"></param>
        /// <param name="Text"></param>
        /// <param name="Xml"></param>
        /// <param name="LocaleID"></param>
        public static void InvokeVerb2(List<ActionVerb> menuItems, int VerbID, string ApplicationName, object Target, ISmartTagProperties Properties, string Text, string Xml, int LocaleID)
        {
            try
            {
                Microsoft.Office.Interop.Word.Range range = Target as Microsoft.Office.Interop.Word.Range;
                if (range == null)
                    return;

                // VerbID is 1-based; values outside 1..Count are ignored.
                if (VerbID < 1 || VerbID > menuItems.Count)
                    return;

                String[] fields = menuItems[VerbID - 1].FieldNames;

                object fieldType = (WdFieldType.wdFieldMergeField);
                object preserveFormatting = true;
                Fields wordFields = range.Fields;
                // All fields are inserted at the same range, so the loop direction decides the
                // order they end up in the document.
                for (int i = fields.Length - 1; i >= 0; i--)
                {
                    object fieldName = fields[i];
                    wordFields.Add(range, ref fieldType, ref fieldName, ref preserveFormatting);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
            finally
            {
                // Runs on every path, including the early returns above, so Target is released
                // even when nothing was inserted.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(Target);
                GC.Collect();
            }
        }

    }

}
