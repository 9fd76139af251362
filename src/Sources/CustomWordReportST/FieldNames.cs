/*
 * Holds, as compile-time string constants in a static class, the report field names that other
 * code in this namespace can refer to by identifier instead of by literal text. Every value is
 * "AS:" followed by a name, and the regions group the names by the kind of entity they describe.
 * Most groups share one shape: a RepeaterStart and RepeaterEnd pair, usually a RepeaterIndex, then
 * single-value names. Some start names also come in qualified forms carrying a suffix in angle
 * brackets. There is no runtime state, logic or call order, only constant reads.
 */
using System;

namespace Ralvelia.CustomWordReportST
{
	/// <summary>
	/// Class that contains the string constants corresponding to the different AppScan packaged report fields.
	/// </summary>
	public static class FieldNames	
	{
		#region Issue Type Fields
		/// <summary>
		/// Because these are const fields, the compiler copies each value into every assembly that
		/// reads it. Changing a value therefore needs those assemblies rebuilt, while renaming an
		/// identifier leaves the string text untouched.
		/// </summary>
		public const string IssueTypeAdvisoryId = "AS:IssueTypeAdvisoryId";
		/// <summary>
		/// The identifier writes Cve in mixed case but the value holds "CVEId". Any comparison
		/// against text has to use the value's spelling, not the identifier's.
		/// </summary>
		public const string IssueTypeCveId = "AS:IssueTypeCVEId";
		public const string IssueTypeEntityType = "AS:IssueTypeEntityType";
		public const string IssueTypeId = "AS:IssueTypeId";
		public const string IssueTypeInfrastructure = "AS:IssueTypeInfrastructure";
		public const string IssueTypeInvasive = "AS:IssueTypeInvasive";
		public const string IssueTypeName = "AS:IssueTypeName";
		public const string IssueTypeRemediationTypeID = "AS:IssueTypeRemediationTypeID";
		public const string IssueTypeSeverity = "AS:IssueTypeSeverity";
		/// <summary>
		/// "AS:IssueTypeThreatClass" is a leading substring of "AS:IssueTypeThreatClassReference".
		/// Exact matching keeps the two apart, but a StartsWith test on the shorter name would
		/// accept both.
		/// </summary>
		public const string IssueTypeThreatClass = "AS:IssueTypeThreatClass";
		public const string IssueTypeThreatClassReference = "AS:IssueTypeThreatClassReference";
			
		/// <summary>
		/// These names all begin with "AS:IssueTypeAdvisory", as does IssueTypeAdvisoryId above. A
		/// prefix test on that text therefore takes in the whole advisory set plus the Id.
		/// </summary>
		public const string IssueTypeAdvisoryName = "AS:IssueTypeAdvisoryName";
		public const string IssueTypeAdvisoryTestDescription = "AS:IssueTypeAdvisoryTestDescription";
		public const string IssueTypeAdvisoryThreatClassification = "AS:IssueTypeAdvisoryThreatClassification";
		public const string IssueTypeAdvisoryCVELink = "AS:IssueTypeAdvisoryCVELink";
		public const string IssueTypeAdvisorySecurityRisk = "AS:IssueTypeAdvisorySecurityRisk";
		public const string IssueTypeAdvisoryCause = "AS:IssueTypeAdvisoryCause";
		public const string IssueTypeAdvisoryTestTechnicalDescription = "AS:IssueTypeAdvisoryTestTechnicalDescription";
		public const string IssueTypeAdvisoryAffectedProduct = "AS:IssueTypeAdvisoryAffectedProduct";
		public const string IssueTypeAdvisoryReferencesLinks = "AS:IssueTypeAdvisoryReferencesLinks";
		public const string IssueTypeAdvisoryFixRecGeneral = "AS:IssueTypeAdvisoryFixRecGeneral";
		public const string IssueTypeAdvisoryFixRecJ2EE = "AS:IssueTypeAdvisoryFixRecJ2EE";
		public const string IssueTypeAdvisoryFixRecAspNet = "AS:IssueTypeAdvisoryFixRecAspNet";

		/// <summary>
		/// Start and End are named as a pair, with Index as a third name of the same family. Nearly
		/// every group below repeats this triple. The Vulnerable URL, Explored URL and script
		/// parameter value groups define only Start and End.
		/// </summary>
		public const string IssueTypeRepeaterStart = "AS:IssueTypeRepeaterStart";
		public const string IssueTypeRepeaterEnd = "AS:IssueTypeRepeaterEnd";
		public const string IssueTypeRepeaterIndex = "AS:IssueTypeRepeaterIndex";

		/// <summary>
		/// Each value equals IssueTypeRepeaterStart followed by a "&lt;Severity=...&gt;" suffix. C#
		/// identifiers cannot contain &lt;, = or &gt;, so the identifiers spell the suffix with
		/// underscores instead. The plain start value is a leading substring of all four, so
		/// StartsWith on it also accepts them, while exact equality does not.
		/// </summary>
		public const string IssueTypeRepeaterStart__Severity_High__ = "AS:IssueTypeRepeaterStart<Severity=High>";
		public const string IssueTypeRepeaterStart__Severity_Medium__ = "AS:IssueTypeRepeaterStart<Severity=Medium>";
		public const string IssueTypeRepeaterStart__Severity_Low__ = "AS:IssueTypeRepeaterStart<Severity=Low>";
		public const string IssueTypeRepeaterStart__Severity_Informational__ = "AS:IssueTypeRepeaterStart<Severity=Informational>";

		/// <summary>
		/// "AS:IssueTypeAffectedURL" is a leading substring of "AS:IssueTypeAffectedURLCount". This
		/// is the same overlap as the threat class pair.
		/// </summary>
		public const string IssueTypeRelatedIssueCount = "AS:IssueTypeRelatedIssueCount";
		public const string IssueTypeAffectedURL = "AS:IssueTypeAffectedURL";
		public const string IssueTypeAffectedURLCount = "AS:IssueTypeAffectedURLCount";
		#endregion

		#region Vulnerable URL Fields
		/// <summary>
		/// This group has no RepeaterIndex name. Its values write URL in capitals while the
		/// identifiers write Url.
		/// </summary>
		public const string VulnerableUrlRepeaterStart = "AS:VulnerableURLRepeaterStart";
		public const string VulnerableUrlRepeaterEnd = "AS:VulnerableURLRepeaterEnd";
		public const string VulnerableUrlPath = "AS:VulnerableURLPath";
		/// <summary>
		/// The four related counts reappear under Explored URL with the same suffixes. Only the
		/// word after "AS:" differs between the two groups.
		/// </summary>
		public const string VulnerableUrlRelatedIssueCount = "AS:VulnerableURLRelatedIssueCount";
		public const string VulnerableUrlRelatedIssueTypeCount = "AS:VulnerableURLRelatedIssueTypeCount";
		public const string VulnerableUrlRelatedRemediationCount = "AS:VulnerableURLRelatedRemediationCount";
		public const string VulnerableUrlRelatedRemediationTypeCount = "AS:VulnerableURLRelatedRemediationTypeCount";
		#endregion

		#region Explored URL Fields
		/// <summary>
		/// This group mirrors the Vulnerable URL group name for name, including the absence of a
		/// RepeaterIndex entry.
		/// </summary>
		public const string ExploredUrlRepeaterStart = "AS:ExploredURLRepeaterStart";
		public const string ExploredUrlRepeaterEnd = "AS:ExploredURLRepeaterEnd";
		public const string ExploredUrlPath = "AS:ExploredURLPath";
		public const string ExploredUrlRelatedIssueCount = "AS:ExploredURLRelatedIssueCount";
		public const string ExploredUrlRelatedIssueTypeCount = "AS:ExploredURLRelatedIssueTypeCount";
		public const string ExploredUrlRelatedRemediationCount = "AS:ExploredURLRelatedRemediationCount";
		public const string ExploredUrlRelatedRemediationTypeCount = "AS:ExploredURLRelatedRemediationTypeCount";
		#endregion

		#region Issue Fields

		/// <summary>
		/// The issue group uses the usual Start, End and Index triple.
		/// </summary>
		public const string IssueRepeaterStart = "AS:IssueRepeaterStart";
		public const string IssueRepeaterEnd = "AS:IssueRepeaterEnd";
		public const string IssueRepeaterIndex = "AS:IssueRepeaterIndex";

		/// <summary>
		/// The same four Entity suffixes (ID, Name, Type, URL) appear under Remediation with
		/// "AS:Remediation" in place of "AS:Issue".
		/// </summary>
		public const string IssueEntityID = "AS:IssueEntityID";
		public const string IssueEntityName = "AS:IssueEntityName";
		public const string IssueEntityType = "AS:IssueEntityType";
		public const string IssueEntityURL = "AS:IssueEntityURL";

		#endregion

		#region Variant Fields

		/// <summary>
		/// The variant group keeps the usual triple and adds one qualified start.
		/// </summary>
		public const string VariantRepeaterStart = "AS:VariantRepeaterStart";
		/// <summary>
		/// The value is "AS:VariantRepeaterStart" followed by "&lt;Limit=&gt;", with nothing
		/// between the equals sign and the closing bracket. Like the severity starts, it has the
		/// plain start value as its leading substring.
		/// </summary>
		public const string VariantRepeaterStart__WithLimit = "AS:VariantRepeaterStart<Limit=>";		
		public const string VariantRepeaterEnd = "AS:VariantRepeaterEnd";
		public const string VariantRepeaterIndex = "AS:VariantRepeaterIndex";

		public const string VariantScreenShotOriginal = "AS:VariantScreenShotOriginal";
		/// <summary>
		/// The value is VariantScreenShotOriginal followed by "&lt;Scale=&gt;", with nothing after
		/// the equals sign. VariantScreenShotAttack__WithScale below has the same form.
		/// </summary>
		public const string VariantScreenShotOriginal__WithScale = "AS:VariantScreenShotOriginal<Scale=>";
		public const string VariantScreenShotAttack = "AS:VariantScreenShotAttack";
		public const string VariantScreenShotAttack__WithScale = "AS:VariantScreenShotAttack<Scale=>";

		/// <summary>
		/// All of these suffixes except Validation reappear under Non Vulnerable Variant.
		/// "AS:VariantTestRequest" is a leading substring of "AS:VariantTestRequestResponse".
		/// </summary>
		public const string VariantComments = "AS:VariantComments";
		public const string VariantDifference = "AS:VariantDifference";
		public const string VariantID = "AS:VariantID";
		public const string VariantIsSuspicious = "AS:VariantIsSuspicious";
		public const string VariantOriginalRequestResponse = "AS:VariantOriginalRequestResponse";
		public const string VariantReasoning = "AS:VariantReasoning";
		/// <summary>
		/// VariantValidation has no NonVulnerableVariant counterpart in the next region.
		/// </summary>
		public const string VariantValidation = "AS:VariantValidation";
		public const string VariantRuleName = "AS:VariantRuleName";
		public const string VariantTestRequest = "AS:VariantTestRequest";
		public const string VariantTestRequestResponse = "AS:VariantTestRequestResponse";

		#endregion
		
		#region Non Vulnerable Variant Fields

		/// <summary>
		/// These values begin with "AS:NonVulnerableVariant", which never starts with "AS:Variant".
		/// A prefix test for one group therefore cannot pick up names from the other.
		/// </summary>
		public const string NonVulnerableVariantRepeaterStart = "AS:NonVulnerableVariantRepeaterStart";
		public const string NonVulnerableVariantRepeaterEnd = "AS:NonVulnerableVariantRepeaterEnd";
		public const string NonVulnerableVariantRepeaterIndex = "AS:NonVulnerableVariantRepeaterIndex";

		public const string NonVulnerableVariantComments = "AS:NonVulnerableVariantComments";
		public const string NonVulnerableVariantDifference = "AS:NonVulnerableVariantDifference";
		public const string NonVulnerableVariantID = "AS:NonVulnerableVariantID";
		public const string NonVulnerableVariantIsSuspicious = "AS:NonVulnerableVariantIsSuspicious";
		public const string NonVulnerableVariantOriginalRequestResponse = "AS:NonVulnerableVariantOriginalRequestResponse";
		public const string NonVulnerableVariantReasoning = "AS:NonVulnerableVariantReasoning";
		/// <summary>
		/// As with variants, "AS:NonVulnerableVariantTestRequest" is a leading substring of the
		/// TestRequestResponse name two lines down.
		/// </summary>
		public const string NonVulnerableVariantRuleName = "AS:NonVulnerableVariantRuleName";
		public const string NonVulnerableVariantTestRequest = "AS:NonVulnerableVariantTestRequest";
		public const string NonVulnerableVariantTestRequestResponse = "AS:NonVulnerableVariantTestRequestResponse";
		#endregion

		#region Scan Data Fields
		/// <summary>
		/// The scan data names stand alone, with no repeater Start, End or Index among them.
		/// </summary>
		public const string ScanDataApplicationIssuesCount = "AS:ScanDataApplicationIssuesCount";
		public const string ScanDataInfrastructureIssuesCount = "AS:ScanDataInfrastructureIssuesCount";
		public const string ScanDataScanStart = "AS:ScanDataScanStart";
		public const string ScanDataScanEnd = "AS:ScanDataScanEnd";
		public const string ScanDataUnvisitedUrls = "AS:ScanDataUnvisitedURLs";
		
		/// <summary>
		/// Issue types and issues each have High, Medium, Low, Informational and All buckets.
		/// Remediation types and remediations have only High, Medium, Low and All, the same three
		/// levels as the Priority starts under Remediation Fields.
		/// </summary>
		public const string ScanDataIssueTypesHigh = "AS:ScanDataIssueTypesHigh";
		public const string ScanDataIssueTypesMedium = "AS:ScanDataIssueTypesMedium";
		public const string ScanDataIssueTypesLow = "AS:ScanDataIssueTypesLow";
		public const string ScanDataIssueTypesInformational = "AS:ScanDataIssueTypesInformational";
		public const string ScanDataIssueTypesAll = "AS:ScanDataIssueTypesAll";
		public const string ScanDataIssuesHigh = "AS:ScanDataIssuesHigh";
		public const string ScanDataIssuesMedium = "AS:ScanDataIssuesMedium"; 
		public const string ScanDataIssuesLow = "AS:ScanDataIssuesLow";
		public const string ScanDataIssuesInformational = "AS:ScanDataIssuesInformational";
		public const string ScanDataIssuesAll = "AS:ScanDataIssuesAll";
		public const string ScanDataRemediationTypesHigh = "AS:ScanDataRemediationTypesHigh";
		public const string ScanDataRemediationTypesMedium = "AS:ScanDataRemediationTypesMedium";
		public const string ScanDataRemediationTypesLow = "AS:ScanDataRemediationTypesLow";
		public const string ScanDataRemediationTypesAll = "AS:ScanDataRemediationTypesAll";
		public const string ScanDataRemediationsHigh = "AS:ScanDataRemediationsHigh";
		public const string ScanDataRemediationsMedium = "AS:ScanDataRemediationsMedium";
		public const string ScanDataRemediationsLow = "AS:ScanDataRemediationsLow";
		public const string ScanDataRemediationsAll = "AS:ScanDataRemediationsAll";

		/// <summary>
		/// Pretested and Pretests differ only in their endings, as do Tested and Tests. Exact
		/// comparison keeps each pair distinct.
		/// </summary>
		public const string ScanDataLastPhase = "AS:ScanDataLastPhase";
		public const string ScanDataPretested = "AS:ScanDataPretested";
		public const string ScanDataPretests = "AS:ScanDataPretests";
		public const string ScanDataTested = "AS:ScanDataTested";
		public const string ScanDataTests = "AS:ScanDataTests";
		public const string ScanDataTotalScanDuration = "AS:ScanDataTotalScanDuration";
		public const string ScanDataNonVulnerableAttacks = "AS:ScanDataNonVulnerableAttacks";
		public const string ScanDataCurrentPhaseTested = "AS:ScanDataCurrentPhaseTested";
		public const string ScanDataCurrentPhaseTests = "AS:ScanDataCurrentPhaseTests";

		/// <summary>
		/// These scan-wide names reuse the Visited, Broken, Filtered and Interactive URL words.
		/// Each of those words also has its own repeater region further down.
		/// </summary>
		public const string ScanDataVisitedUrls = "AS:ScanDataVisitedURLs";
		public const string ScanDataBrokenUrls = "AS:ScanDataBrokenURLs";
		public const string ScanDataFilteredUrls = "AS:ScanDataFilteredURLs";
		public const string ScanDataInteractiveUrls = "AS:ScanDataInteractiveURLs";

		/// <summary>
		/// "AS:ScanDataTestPolicyFoundThreatClass" and "AS:ScanDataTestPolicyUsedThreatClass" share
		/// everything up to Found or Used. Neither is a leading substring of the other.
		/// </summary>
		public const string ScanDataTestPolicyDescription = "AS:ScanDataTestPolicyDescription";
		public const string ScanDataTestPolicyName = "AS:ScanDataTestPolicyName";
		public const string ScanDataTestPolicyFoundThreatClass = "AS:ScanDataTestPolicyFoundThreatClass";
		public const string ScanDataTestPolicyUsedThreatClass = "AS:ScanDataTestPolicyUsedThreatClass";

		#endregion

		#region Remediation Fields

		/// <summary>
		/// Every value here starts with "AS:Remediation", and so do the RemediationType names
		/// below. A prefix test on "AS:Remediation" alone covers both groups.
		/// </summary>
		public const string RemediationRepeaterStart = "AS:RemediationRepeaterStart";
		public const string RemediationRepeaterEnd = "AS:RemediationRepeaterEnd";
		public const string RemediationRepeaterIndex = "AS:RemediationRepeaterIndex";

		public const string RemediationEntityID = "AS:RemediationEntityID";
		public const string RemediationEntityName = "AS:RemediationEntityName";
		public const string RemediationEntityType = "AS:RemediationEntityType";
		public const string RemediationEntityURL = "AS:RemediationEntityURL";

		/// <summary>
		/// The remediation type group uses the usual triple. Its values begin "AS:RemediationType",
		/// so none of them equals or starts with "AS:RemediationRepeaterStart".
		/// </summary>
		public const string RemediationTypeRepeaterStart = "AS:RemediationTypeRepeaterStart";
		public const string RemediationTypeRepeaterEnd = "AS:RemediationTypeRepeaterEnd";
		public const string RemediationTypeRepeaterIndex = "AS:RemediationTypeRepeaterIndex";

		/// <summary>
		/// There are three qualified starts in "&lt;Priority=...&gt;" form, with no Informational
		/// level, unlike the four severity starts on the issue type group.
		/// </summary>
		public const string RemediationTypeRepeaterStart__Priority_High__ = "AS:RemediationTypeRepeaterStart<Priority=High>";
		public const string RemediationTypeRepeaterStart__Priority_Medium__ = "AS:RemediationTypeRepeaterStart<Priority=Medium>";
		public const string RemediationTypeRepeaterStart__Priority_Low__ = "AS:RemediationTypeRepeaterStart<Priority=Low>";

		/// <summary>
		/// "AS:RemediationTypeAffectedURL" is a leading substring of
		/// "AS:RemediationTypeAffectedURLCount", mirroring the issue type pair.
		/// </summary>
		public const string RemediationTypeRelatedRemediationCount = "AS:RemediationTypeRelatedRemediationCount";
		public const string RemediationTypeCount = "AS:RemediationTypeCount";
		public const string RemediationTypeDescription = "AS:RemediationTypeDescription";
		public const string RemediationTypeID = "AS:RemediationTypeID";
		public const string RemediationTypeName = "AS:RemediationTypeName";
		public const string RemediationTypePriority = "AS:RemediationTypePriority";
		public const string RemediationTypeXmlDescription = "AS:RemediationTypeXmlDescription";
		public const string RemediationTypeAffectedURL = "AS:RemediationTypeAffectedURL";
		public const string RemediationTypeAffectedURLCount = "AS:RemediationTypeAffectedURLCount";

		#endregion

		#region Broken URL Fields
		/// <summary>
		/// The broken URL group has the usual triple, then a count and three single-value names.
		/// </summary>
		public const string BrokenUrlRepeaterStart = "AS:BrokenURLRepeaterStart";
		public const string BrokenUrlRepeaterEnd = "AS:BrokenURLRepeaterEnd";
		public const string BrokenUrlRepeaterIndex = "AS:BrokenURLRepeaterIndex";

		/// <summary>
		/// BrokenUrlCount sits with the repeater names in this region. The Comment, Cookie,
		/// Filtered URL, Interactive URL, JavaScript, Script Parameter and Visited URL groups each
		/// define a Count name the same way.
		/// </summary>
		public const string BrokenUrlCount = "AS:BrokenURLCount";
		public const string BrokenUrlErrorReason = "AS:BrokenURLErrorReason";
		public const string BrokenUrlRequest = "AS:BrokenURLRequest";
		public const string BrokenUrlName = "AS:BrokenURLName";
		#endregion

		#region Comment Fields
		/// <summary>
		/// The comment group uses the usual triple.
		/// </summary>
		public const string CommentRepeaterStart = "AS:CommentRepeaterStart";
		public const string CommentRepeaterEnd = "AS:CommentRepeaterEnd";
		public const string CommentRepeaterIndex = "AS:CommentRepeaterIndex";

		public const string CommentCount = "AS:CommentCount";
		/// <summary>
		/// The group holds both a ShortText name and a Text name. The JavaScript group below uses
		/// the same three suffixes plus URL.
		/// </summary>
		public const string CommentShortText = "AS:CommentShortText";
		public const string CommentText = "AS:CommentText";
		public const string CommentUrl = "AS:CommentURL";
		#endregion

		#region Cookie Fields
		/// <summary>
		/// The cookie group has the usual triple, then a count and ten attribute names.
		/// </summary>
		public const string CookieRepeaterStart = "AS:CookieRepeaterStart";
		public const string CookieRepeaterEnd = "AS:CookieRepeaterEnd";
		public const string CookieRepeaterIndex = "AS:CookieRepeaterIndex";

		public const string CookieCount = "AS:CookieCount";
		public const string CookieDomain = "AS:CookieDomain";
		public const string CookieExpires = "AS:CookieExpires";
		public const string CookieFirstRequestedURI = "AS:CookieFirstRequestedURI";
		public const string CookieFirstSetURI = "AS:CookieFirstSetURI";
		/// <summary>
		/// The Full forms differ from CookieName and CookieValue by the inserted word Full. Neither
		/// pair overlaps by prefix.
		/// </summary>
		public const string CookieFullName = "AS:CookieFullName";
		public const string CookieFullValue = "AS:CookieFullValue";
		public const string CookieName = "AS:CookieName";
		public const string CookiePath = "AS:CookiePath";
		public const string CookieSecure = "AS:CookieSecure";
		public const string CookieValue = "AS:CookieValue";
		#endregion

		#region Filtered URL Fields
		/// <summary>
		/// The filtered URL group has the usual triple, then a count, a filter type and a request.
		/// </summary>
		public const string FilteredUrlRepeaterStart = "AS:FilteredURLRepeaterStart";
		public const string FilteredUrlRepeaterEnd = "AS:FilteredURLRepeaterEnd";
		public const string FilteredUrlRepeaterIndex = "AS:FilteredURLRepeaterIndex";

		public const string FilteredUrlCount = "AS:FilteredURLCount";
		public const string FilteredUrlFilterType = "AS:FilteredURLFilterType";
		public const string FilteredUrlRequest = "AS:FilteredURLRequest";
		#endregion

		#region Interactive URL Fields
		/// <summary>
		/// Interactive URL is the smallest group, with the triple, a count and a request.
		/// </summary>
		public const string InteractiveUrlRepeaterStart = "AS:InteractiveURLRepeaterStart";
		public const string InteractiveUrlRepeaterEnd = "AS:InteractiveURLRepeaterEnd";
		public const string InteractiveUrlRepeaterIndex = "AS:InteractiveURLRepeaterIndex";

		public const string InteractiveUrlCount = "AS:InteractiveURLCount";
		public const string InteractiveUrlRequest = "AS:InteractiveURLRequest";
		#endregion

		#region JavaScript Fields
		/// <summary>
		/// The JavaScript group has the same shape as the comment group: triple, Count, ShortText,
		/// Text and URL.
		/// </summary>
		public const string JavaScriptRepeaterStart = "AS:JavaScriptRepeaterStart";
		public const string JavaScriptRepeaterEnd = "AS:JavaScriptRepeaterEnd";
		public const string JavaScriptRepeaterIndex = "AS:JavaScriptRepeaterIndex";

		public const string JavaScriptCount = "AS:JavaScriptCount";
		public const string JavaScriptShortText = "AS:JavaScriptShortText";
		public const string JavaScriptText = "AS:JavaScriptText";
		public const string JavaScriptUrl = "AS:JavaScriptURL";
		#endregion

		#region Script Parameter Fields
		/// <summary>
		/// The script parameter group has the usual triple and also holds a nested repeater for
		/// parameter values.
		/// </summary>
		public const string ScriptParameterRepeaterStart = "AS:ScriptParameterRepeaterStart";
		public const string ScriptParameterRepeaterEnd = "AS:ScriptParameterRepeaterEnd";
		public const string ScriptParameterRepeaterIndex = "AS:ScriptParameterRepeaterIndex";

		public const string ScriptParameterCount = "AS:ScriptParameterCount";
		public const string ScriptParameterFullName = "AS:ScriptParameterFullName";
		public const string ScriptParameterName = "AS:ScriptParameterName";

		/// <summary>
		/// The inner value repeater has Start and End but no Index. "AS:ScriptParameterParamValue"
		/// is a leading substring of both of its repeater names, so only exact comparison separates
		/// the value name from its markers.
		/// </summary>
		public const string ScriptParameterParamValueRepeaterStart = "AS:ScriptParameterParamValueRepeaterStart";
		public const string ScriptParameterParamValueRepeaterEnd = "AS:ScriptParameterParamValueRepeaterEnd";
		public const string ScriptParameterParamValue = "AS:ScriptParameterParamValue";
		
		/// <summary>
		/// Type and URL follow the nested value names but belong to the outer script parameter
		/// group.
		/// </summary>
		public const string ScriptParameterType = "AS:ScriptParameterType";
		public const string ScriptParameterUrl = "AS:ScriptParameterURL";
		#endregion

		#region Visited URL Fields
		/// <summary>
		/// The visited URL group has the usual triple, then a count, a request and a name.
		/// </summary>
		public const string VisitedUrlRepeaterStart = "AS:VisitedURLRepeaterStart";
		public const string VisitedUrlRepeaterEnd = "AS:VisitedURLRepeaterEnd";
		public const string VisitedUrlRepeaterIndex = "AS:VisitedURLRepeaterIndex";

		public const string VisitedUrlCount = "AS:VisitedURLCount";
		public const string VisitedUrlRequest = "AS:VisitedURLRequest";
		public const string VisitedUrlName = "AS:VisitedUrlName";
		#endregion

		#region Test Policy Issues Type Fields
		/// <summary>
		/// The test policy issues type group uses the usual triple.
		/// </summary>
		public const string TestPolicyIssuesTypeRepeaterStart = "AS:TestPolicyIssuesTypeRepeaterStart";
		public const string TestPolicyIssuesTypeRepeaterEnd = "AS:TestPolicyIssuesTypeRepeaterEnd";
		public const string TestPolicyIssuesTypeRepeaterIndex = "AS:TestPolicyIssuesTypeRepeaterIndex";

		/// <summary>
		/// The Rules names all start with "AS:TestPolicyIssuesTypeRules". IsDefaultSeverity and
		/// Severity are separate names that overlap with neither the Rules prefix nor each other.
		/// </summary>
		public const string TestPolicyIssuesTypeName = "AS:TestPolicyIssuesTypeName";
		public const string TestPolicyIssuesTypeDescription = "AS:TestPolicyIssuesTypeDescription";
		public const string TestPolicyIssuesTypeRulesIssueTypeInfrastructure = "AS:TestPolicyIssuesTypeRulesIssueTypeInfrastructure";
		public const string TestPolicyIssuesTypeRulesIssueTypeInvasive = "AS:TestPolicyIssuesTypeRulesIssueTypeInvasive";
		public const string TestPolicyIssuesTypeRulesIssueTypeSeverity = "AS:TestPolicyIssuesTypeRulesIssueTypeSeverity";
		public const string TestPolicyIssuesTypeRulesIssueTypeThreatClass = "AS:TestPolicyIssuesTypeRulesIssueTypeThreatClass";
		public const string TestPolicyIssuesTypeRulesIssueTypeUserDefined = "AS:TestPolicyIssuesTypeRulesIssueTypeUserDefined";
		public const string TestPolicyIssuesTypeIsDefaultSeverity = "AS:TestPolicyIssuesTypeIsDefaultSeverity";
		public const string TestPolicyIssuesTypeRulesIssueTypeName = "AS:TestPolicyIssuesTypeRulesIssueTypeName";
		public const string TestPolicyIssuesTypeSeverity = "AS:TestPolicyIssuesTypeSeverity";
		#endregion
	}
}
