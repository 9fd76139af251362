/*
 * Builds the "Test Policy" verb list from the names selected by "TestPolicyIssuesType". It adds
 * one repeater verb that inserts all repeater fields together, then the remaining fields, sorted,
 * as single-field verbs under a General Fields submenu.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ralvelia.CustomWordReportST
{
    public class STActionTestPolicy : AbstractSTAction
    {
        public STActionTestPolicy()
        {
            ProgID = "CustomWordReportST.STActionTestPolicy";
            STSchema = STRecognizer.SchemaTestPolicy;
            STName = "Test Policy";
      
            string prefix = String.Empty;
            ArrayList fields = Utils.Instance.GetFieldNames();

            ArrayList policyGeneralFieldsTestPolicyIssueTypes = Utils.FilterFieldNamesRepeater(fields, "TestPolicyIssuesType", true);
            ArrayList repeaterTestPolicy = Utils.FilterFieldNamesRepeater(policyGeneralFieldsTestPolicyIssueTypes, "TestPolicyIssuesTypeRepeater", true);
            ArrayList fieldsTestPolicy = Utils.FilterFieldNamesRepeater(policyGeneralFieldsTestPolicyIssueTypes, "TestPolicyIssuesTypeRepeater", false);
            fieldsTestPolicy.Sort();

            prefix = "TestPolicy Repeater";
            // The caption is just "TestPolicy Repeater", so this verb is a top-level item with no
            // submenu, and it takes verb ID 1.
            menuItems.Add(new ActionVerb("", prefix + "", Utils.GETStringArray(repeaterTestPolicy)));
            prefix = "General Fields///";
            menuItems.AddRange(Utils.GetMenuItems(fieldsTestPolicy, prefix));
        }
    }
}
