/*
 * Builds the verb list for the "Issues" smart tag in three groups: issue types, issues and
 * variants. Each group has a repeater verb followed by sorted single-field verbs under submenus.
 * Issue types also get one repeater verb per severity, assembled from entries of the general
 * repeater list, and the variant repeater is rewritten to carry a limit of one. Several steps
 * index or look up fixed names in lists from Utils, so a shorter list or a missing name makes the
 * constructor throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ralvelia.CustomWordReportST
{
    public class STActionIssues : AbstractSTAction
    {
        public STActionIssues()
        {
            ProgID = "CustomWordReportST.STActionIssues";
            STSchema = STRecognizer.SchemaIssues;
            STName = "Issues";

            string prefix = String.Empty;
            ArrayList fields = Utils.Instance.GetFieldNames();
           
            // Issue Type
            ArrayList issueTypesFields = Utils.FilterFieldNamesRepeater(fields, "IssueType", true);
            ArrayList issueTypesRepeaterFields = Utils.FilterFieldNamesRepeater(issueTypesFields, "IssueTypeRepeater", true);
            // The general repeater excludes the "IssueTypeRepeaterStart__Severity" names; the
            // severity verbs below reuse entries 1 and 2 of what remains, so this list needs at
            // least three entries.
            issueTypesRepeaterFields = Utils.FilterFieldNamesRepeater(issueTypesRepeaterFields, "IssueTypeRepeaterStart__Severity", false);

            ArrayList issuesHigh = new ArrayList();
            ArrayList issuesMedium = new ArrayList();
            ArrayList issuesLow = new ArrayList();
            ArrayList issuesInformational = new ArrayList();

            // Each severity list is a literal start field carrying the severity plus the same two
            // repeater fields. Example: the High verb inserts
            // IssueTypeRepeaterStart<Severity=High> followed by entries 1 and 2.
            issuesHigh.Add("IssueTypeRepeaterStart<Severity=High>");
            issuesHigh.Add(issueTypesRepeaterFields[1]);
            issuesHigh.Add(issueTypesRepeaterFields[2]);

            issuesMedium.Add("IssueTypeRepeaterStart<Severity=Medium>");
            issuesMedium.Add(issueTypesRepeaterFields[1]);
            issuesMedium.Add(issueTypesRepeaterFields[2]);

            issuesLow.Add("IssueTypeRepeaterStart<Severity=Low>");
            issuesLow.Add(issueTypesRepeaterFields[1]);
            issuesLow.Add(issueTypesRepeaterFields[2]);

            issuesInformational.Add("IssueTypeRepeaterStart<Severity=Informational>");
            issuesInformational.Add(issueTypesRepeaterFields[1]);
            issuesInformational.Add(issueTypesRepeaterFields[2]);

            // Advisory fields get their own submenu; the general list drops both repeater and
            // advisory names, so no field is offered in both places.
            ArrayList issueTypesFieldsAdvisory = Utils.FilterFieldNamesRepeater(issueTypesFields, "IssueTypeAdvisory", true);
            ArrayList justGeneralIssueTypesFields = Utils.FilterFieldNamesRepeater(issueTypesFields, "IssueTypeRepeater", false);
            justGeneralIssueTypesFields = Utils.FilterFieldNamesRepeater(justGeneralIssueTypesFields, "IssueTypeAdvisory", false);
            issueTypesFieldsAdvisory.Sort();
            justGeneralIssueTypesFields.Sort();

            prefix = "Issue Type ///";
            menuItems.Add(new ActionVerb("", prefix + "Issue Type Repeater", Utils.GETStringArray(issueTypesRepeaterFields)));
			menuItems.Add(new ActionVerb("", prefix + "Issue Type Repeater<Severity=High>", Utils.GETStringArray(issuesHigh)));
			menuItems.Add(new ActionVerb("", prefix + "Issue Type Repeater<Severity=Medium>", Utils.GETStringArray(issuesMedium)));
			menuItems.Add(new ActionVerb("", prefix + "Issue Type Repeater<Severity=Low>", Utils.GETStringArray(issuesLow)));
			menuItems.Add(new ActionVerb("", prefix + "Issue Type Repeater<Severity=Informational>", Utils.GETStringArray(issuesInformational)));
            prefix = "Issue Type ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(justGeneralIssueTypesFields, prefix));
            prefix = "Issue Type ///Advisory and Fix Rec ///";
            menuItems.AddRange(Utils.GetMenuItems(issueTypesFieldsAdvisory, prefix));

            // Issue
            ArrayList issueFields = Utils.FilterFieldNamesRepeater(fields, "Issue", true);
            // Excluding "IssueType" keeps the names used by the issue-type group out of the issue
            // group.
            issueFields = Utils.FilterFieldNamesRepeater(issueFields, "IssueType", false);
            ArrayList issueRepeaterFields = Utils.FilterFieldNamesRepeater(issueFields, "IssueRepeater", true);
            ArrayList issueFieldsEntities = Utils.FilterFieldNamesRepeater(issueFields, "IssueEntity", true);
            // General issue fields drop both repeater and entity names, which have their own verbs
            // above.
            ArrayList justGeneralIssueTypes = Utils.FilterFieldNamesRepeater(issueFields, "IssueRepeater", false);
            justGeneralIssueTypes = Utils.FilterFieldNamesRepeater(justGeneralIssueTypes, "IssueEntity", false);
            issueFieldsEntities.Sort();
            justGeneralIssueTypes.Sort();
                      
            prefix = "Issue ///";
            menuItems.Add(new ActionVerb("", prefix + "Issue Repeater", Utils.GETStringArray(issueRepeaterFields)));
            prefix = "Issue ///Entity Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(issueFieldsEntities, prefix));
            prefix = "Issue ///General Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(justGeneralIssueTypes, prefix));

            // Variant
            ArrayList variantFields = Utils.FilterFieldNamesRepeater(fields, "Variant", true);
            ArrayList justRepeaterVariantFields = Utils.FilterFieldNamesRepeater(variantFields, "VariantRepeater", true);
            // The variant repeater drops its second entry and renames the first to
            // VariantRepeaterStart<Limit=1>, matching the "Variants Repeater<Limit=1>" caption.
            justRepeaterVariantFields.RemoveAt(1);
            justRepeaterVariantFields[0] = "VariantRepeaterStart<Limit=1>";
            ArrayList fieldsVariantFields = Utils.FilterFieldNamesRepeater(variantFields, "VariantRepeater", false);
            fieldsVariantFields.Sort();
            // Each "__WithScale" placeholder is replaced in place: the new Scale=50 name is
            // inserted at the placeholder's index, pushing the placeholder one place on, and the
            // next IndexOf finds it there and removes it. Example: a placeholder at index 4 moves
            // to 5 and is removed, leaving the new name at 4.
            fieldsVariantFields.Insert(fieldsVariantFields.IndexOf("VariantScreenShotOriginal__WithScale"), "VariantScreenShotAttack<Scale=50>");
            fieldsVariantFields.RemoveAt(fieldsVariantFields.IndexOf("VariantScreenShotOriginal__WithScale"));
            fieldsVariantFields.Insert(fieldsVariantFields.IndexOf("VariantScreenShotAttack__WithScale"), "VariantScreenShotOriginal<Scale=50>");
            fieldsVariantFields.RemoveAt(fieldsVariantFields.IndexOf("VariantScreenShotAttack__WithScale"));
            prefix = "Variants ///";
            menuItems.Add(new ActionVerb("", prefix + "Variants Repeater<Limit=1>", Utils.GETStringArray(justRepeaterVariantFields)));
            prefix = "Variants ///General Fields ///";
            menuItems.AddRange(Utils.GetMenuItems(fieldsVariantFields, prefix));
        }
    }
}
