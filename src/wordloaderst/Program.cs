/*
 * Main constructs one instance of each of the eight action classes in sequence and keeps no
 * reference to any of them, so its effect is whatever those constructors do, which here is
 * building menu item lists from the field names.
 */
namespace Ralvelia.CustomWordReportST
{
	class Program
	{
		static void Main(string[] args)
		{
            STActionIssues actionIssues = new STActionIssues();
            STActionRemediation actionRemediation = new STActionRemediation();
            STActionApplicationData actionApplicationData = new STActionApplicationData();
            STActionScanData actionScanData = new STActionScanData();
            STActionURLs actionURLs = new STActionURLs();
            STActionSTFieldsReference actionSTFieldsReference = new STActionSTFieldsReference();
            STActionTools actionTools = new STActionTools();
            STActionTestPolicy actionTestPolicy = new STActionTestPolicy();
        }
	}
}
