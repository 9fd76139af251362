/*
 * Builds the verb list for the "Application Data" smart tag from the field names returned by
 * Utils.Instance.GetFieldNames. The names are split into groups: broken URLs, comments, cookies,
 * filtered URLs, interactive URLs, JavaScripts, script parameters and visited URLs. For each
 * group, FilterFieldNamesRepeater is called on the group's Repeater name once with true and once
 * with false. The first result becomes one verb that inserts all repeater fields together, and the
 * second, sorted, becomes single-field verbs under a "General Fields" submenu. The order of the
 * Add calls is the order of the verb IDs.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ralvelia.CustomWordReportST
{
    public class STActionApplicationData : AbstractSTAction
    {
        public STActionApplicationData()
        {
            ProgID = "CustomWordReportST.STActionApplicationData";
            STSchema = STRecognizer.SchemaApplicationData;
            STName = "Application Data";

            string prefix = String.Empty;
            ArrayList fields = Utils.Instance.GetFieldNames();

            Utils.FilterFieldNamesRepeater(fields, "ApplicationData", true);

            // The repeater fields are not sorted here, while the general fields are, so the
            // repeater verb inserts its fields in the order the filter returns them.
            ArrayList brokenUrlsFields = Utils.FilterFieldNamesRepeater(fields, "BrokenUrl", true);
            ArrayList justRepeaterBrokenUrlsFields = Utils.FilterFieldNamesRepeater(brokenUrlsFields, "BrokenUrlRepeater", true);
            ArrayList justFieldsBrokenUrlsFields = Utils.FilterFieldNamesRepeater(brokenUrlsFields, "BrokenUrlRepeater", false);
          
            justFieldsBrokenUrlsFields.Sort();

            // Office turns "///" in a verb caption into a submenu step, so this verb sits under
            // Broken URLs and the general fields one level deeper under General Fields.
            prefix = "Broken URLs ///";
            menuItems.Add(new ActionVerb("", prefix + "Broken URLs Repeater", Utils.GETStringArray(justRepeaterBrokenUrlsFields)));
            prefix = "Broken URLs ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsBrokenUrlsFields, prefix));

            // Comments, cookies, filtered URLs, interactive URLs, JavaScripts and visited URLs
            // repeat the broken URLs steps with their own names.
            ArrayList commentFields = Utils.FilterFieldNamesRepeater(fields, "Comment", true);
            ArrayList justRepeaterCommentFields = Utils.FilterFieldNamesRepeater(commentFields, "CommentRepeater", true);
            ArrayList justFieldsCommentFields = Utils.FilterFieldNamesRepeater(commentFields, "CommentRepeater", false);
            justFieldsCommentFields.Sort();

            prefix = "Comments ///";
            menuItems.Add(new ActionVerb("", prefix + "Comments Repeater", Utils.GETStringArray(justRepeaterCommentFields)));
            prefix = "Comments ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsCommentFields, prefix));

            ArrayList cookiesFields = Utils.FilterFieldNamesRepeater(fields, "Cookie", true);
            ArrayList justRepeaterCookiesFields = Utils.FilterFieldNamesRepeater(cookiesFields, "CookieRepeater", true);
            ArrayList justFieldsCookiesFields = Utils.FilterFieldNamesRepeater(cookiesFields, "CookieRepeater", false);
            justFieldsCookiesFields.Sort();

            prefix = "Cookies ///";
            menuItems.Add(new ActionVerb("", prefix + "Cookies Repeater", Utils.GETStringArray(justRepeaterCookiesFields)));            
            prefix = "Cookies ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsCookiesFields, prefix));

            ArrayList filteredUrlFields = Utils.FilterFieldNamesRepeater(fields, "FilteredUrl", true);
            ArrayList justRepeaterFilteredUrlFields = Utils.FilterFieldNamesRepeater(filteredUrlFields, "FilteredUrlRepeater", true);
            ArrayList justFieldsFilteredUrlFields = Utils.FilterFieldNamesRepeater(filteredUrlFields, "FilteredUrlRepeater", false);
            justFieldsFilteredUrlFields.Sort();

            prefix = "Filtered URLs ///";
            menuItems.Add(new ActionVerb("", prefix + "Filtered URLs Repeater", Utils.GETStringArray(justRepeaterFilteredUrlFields)));            
            prefix = "Filtered URLs ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsFilteredUrlFields, prefix));
                                     
            ArrayList interactiveUrlFields = Utils.FilterFieldNamesRepeater(fields, "InteractiveUrl", true);
            ArrayList justRepeaterInteractiveUrlFields = Utils.FilterFieldNamesRepeater(interactiveUrlFields, "InteractiveUrlRepeater", true);
            ArrayList justFieldsInteractiveUrlFields = Utils.FilterFieldNamesRepeater(interactiveUrlFields, "InteractiveUrlRepeater", false);
            justFieldsInteractiveUrlFields.Sort();

            prefix = "Interactive URLs ///";
            menuItems.Add(new ActionVerb("", prefix + "Interactive URLs Repeater", Utils.GETStringArray(justRepeaterInteractiveUrlFields)));            
            prefix = "Interactive URLs ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsInteractiveUrlFields, prefix));
        
            ArrayList javaScriptFields = Utils.FilterFieldNamesRepeater(fields, "JavaScript", true);
            ArrayList justRepeaterJavaScriptFields = Utils.FilterFieldNamesRepeater(javaScriptFields, "JavaScriptRepeater", true);
            ArrayList justFieldsJavaScriptFields = Utils.FilterFieldNamesRepeater(javaScriptFields, "JavaScriptRepeater", false);
            justFieldsJavaScriptFields.Sort();

            prefix = "JavaScripts ///";
            menuItems.Add(new ActionVerb("", prefix + "JavaScripts Repeater", Utils.GETStringArray(justRepeaterJavaScriptFields)));            
            prefix = "JavaScripts ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsJavaScriptFields, prefix));

            // Script parameters have a nested repeater. The general list is filtered twice with
            // false, dropping the ScriptParameterParamValue names and the ScriptParameterRepeater
            // names, so neither appears among the General Fields verbs.
            ArrayList scriptParameterFields = Utils.FilterFieldNamesRepeater(fields, "ScriptParameter", true);
            ArrayList justRepeaterScriptParameterFields = Utils.FilterFieldNamesRepeater(scriptParameterFields, "ScriptParameterRepeater", true);
            ArrayList justFieldsScriptParameterFields = Utils.FilterFieldNamesRepeater(scriptParameterFields, "ScriptParameterParamValue", false);
            justFieldsScriptParameterFields = Utils.FilterFieldNamesRepeater(justFieldsScriptParameterFields, "ScriptParameterRepeater", false);
            justFieldsScriptParameterFields.Sort();

            // ScriptParameterParamValue
            ArrayList justRepeaterScriptParameterParamValueFields = Utils.FilterFieldNamesRepeater(scriptParameterFields, "ScriptParameterParamValue", true);
            // The parameter-value repeater verb gets every ParamValue name except the bare
            // "ScriptParameterParamValue", which is instead offered on its own as the only field
            // of the nested General Fields submenu.
            justRepeaterScriptParameterParamValueFields.Remove("ScriptParameterParamValue");

            ArrayList justFieldsScriptParameterParamValueFields = new ArrayList();
            justFieldsScriptParameterParamValueFields.Add("ScriptParameterParamValue");

            prefix = "Script Parameters ///";
            // This group adds, in order: the outer repeater verb, the sorted general fields, the
            // parameter-value repeater verb and the single parameter-value field.
            menuItems.Add(new ActionVerb("", prefix + "Script Parameters Repeater", Utils.GETStringArray(justRepeaterScriptParameterFields)));
            prefix = "Script Parameters ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsScriptParameterFields, prefix));
            prefix = "Script Parameters ///Parameter Value ///";
            menuItems.Add(new ActionVerb("", prefix + "Parameter Values Repeater", Utils.GETStringArray(justRepeaterScriptParameterParamValueFields)));
            prefix = "Script Parameters ///Parameter Value ///General Fields///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsScriptParameterParamValueFields, prefix));
        
            // Visited URLs are added last, so their general fields take the highest verb IDs of
            // this tag.
            ArrayList visitedUrlFields = Utils.FilterFieldNamesRepeater(fields, "VisitedUrl", true);
            ArrayList justRepeaterVisitedUrlFields = Utils.FilterFieldNamesRepeater(visitedUrlFields, "VisitedUrlRepeater", true);
            ArrayList justFieldsVisitedUrlFields = Utils.FilterFieldNamesRepeater(visitedUrlFields, "VisitedUrlRepeater", false);
            justFieldsVisitedUrlFields.Sort();

            prefix = "Visited URLs ///";
            menuItems.Add(new ActionVerb("", prefix + "Visited URLs Repeater", Utils.GETStringArray(justRepeaterVisitedUrlFields)));
            prefix = "Visited URLs ///General Fields///";
            menuItems.AddRange(Utils.GetMenuItems(justFieldsVisitedUrlFields, prefix));
        }
    }
}
