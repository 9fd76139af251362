/*
 * Builds the Remediation smart tag action's menu from the field names that Utils gathers by
 * reflection. Names are split by prefix into remediation-type and remediation groups. Each
 * repeater becomes one verb that inserts several fields, plus three priority variants, and every
 * entity or general field gets its own verb.
 */
using System;
using System.Collections;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Microsoft.Win32;


namespace Ralvelia.CustomWordReportST
{

	public class STActionRemediation : AbstractSTAction
	{

		public STActionRemediation()
		{
			ProgID = "CustomWordReportST.STActionRemediation";
			// Ties this action to the same schema constant under which STRecognizer commits
			// remediation tags.
			STSchema = STRecognizer.SchemaRemediation;
			STName = "Remediation";
			#region ---------------- Menu Items ------------------
			string menuItemName = string.Empty;
			ArrayList fields = Utils.Instance.GetFieldNames();

			// FilterFieldNamesRepeater keeps or drops names by prefix and returns them in
			// descending order.
			ArrayList remediationTypeFields = Utils.FilterFieldNamesRepeater(fields, "RemediationType", true);

			ArrayList remediationTypeRepeaterFields = Utils.FilterFieldNamesRepeater(remediationTypeFields, "RemediationTypeRepeater", true);
			// The remaining list needs at least three entries, because indices 1 and 2 are read
			// below.
			remediationTypeRepeaterFields = Utils.FilterFieldNamesRepeater(remediationTypeRepeaterFields, "RemediationTypeRepeaterStart__Priority", false);
			ArrayList remediationTypesHigh = new ArrayList();
			ArrayList remediationTypesMedium = new ArrayList();
			ArrayList remediationTypesLow = new ArrayList();

			// The "<Priority=High>" suffix is what FieldsValidator turns into a lower-cased
			// priority attribute.
			remediationTypesHigh.Add("RemediationTypeRepeaterStart<Priority=High>");
			remediationTypesHigh.Add(remediationTypeRepeaterFields[1]);
			remediationTypesHigh.Add(remediationTypeRepeaterFields[2]);
			
			remediationTypesMedium.Add("RemediationTypeRepeaterStart<Priority=Medium>");
			remediationTypesMedium.Add(remediationTypeRepeaterFields[1]);
			remediationTypesMedium.Add(remediationTypeRepeaterFields[2]);
			
			remediationTypesLow.Add("RemediationTypeRepeaterStart<Priority=Low>");
			remediationTypesLow.Add(remediationTypeRepeaterFields[1]);
			remediationTypesLow.Add(remediationTypeRepeaterFields[2]);
			
			ArrayList justGeneralRemediationTypeFields = Utils.FilterFieldNamesRepeater(remediationTypeFields, "RemediationTypeRepeater", false);
			// Re-sorted ascending, since the filter returned descending order.
			justGeneralRemediationTypeFields.Sort();

			menuItemName = "Remediation Type ///";
			// InvokeVerb2 picks verbs by position, so this add order defines the VerbIDs.
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater", Utils.GETStringArray(remediationTypeRepeaterFields)));
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater<Priority=High>", Utils.GETStringArray(remediationTypesHigh)));
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater<Priority=Medium>", Utils.GETStringArray(remediationTypesMedium)));
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Type Repeater<Priority=Low>", Utils.GETStringArray(remediationTypesLow)));
			menuItemName = "Remediation Type ///General Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(justGeneralRemediationTypeFields, menuItemName));

			ArrayList remediationFields = Utils.FilterFieldNamesRepeater(fields, "Remediation", true);
			// Names starting with "RemediationType" also start with "Remediation", so they are
			// removed to keep them out of this second group.
			remediationFields = Utils.FilterFieldNamesRepeater(remediationFields, "RemediationType", false);

			ArrayList remediationRepeaterFields = Utils.FilterFieldNamesRepeater(remediationFields, "RemediationRepeater", true);
			ArrayList remediationEntity = Utils.FilterFieldNamesRepeater(remediationFields, "RemediationEntity", true);
			ArrayList justGeneralRemediationFields = Utils.FilterFieldNamesRepeater(remediationFields, "RemediationRepeater", false);
			justGeneralRemediationFields = Utils.FilterFieldNamesRepeater(justGeneralRemediationFields, "RemediationEntity", false);
			remediationEntity.Sort();
			justGeneralRemediationFields.Sort();

			menuItemName = "Remediation ///";
			menuItems.Add(new ActionVerb("", menuItemName + "Remediation Repeater", Utils.GETStringArray(remediationRepeaterFields)));

			menuItemName = "Remediation ///Entity Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(remediationEntity, menuItemName));

			menuItemName = "Remediation ///General Fields ///";
			menuItems.AddRange(Utils.GetMenuItems(justGeneralRemediationFields, menuItemName));
			#endregion
		}
	}
}
