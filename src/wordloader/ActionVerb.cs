/*
 * Holds one menu item's name, caption and field names, stored as given by the constructor and
 * exposed through getters; FieldNames returns the same array instance that was passed in, not a
 * copy.
 */
namespace Ralvelia.CustomWordReportST
{
    /// <summary>
    /// This class describes a menu item
    /// </summary>
    public class ActionVerb
    {
        private string _name;
        private string _caption;
        private string[] _fieldNames;

        public ActionVerb(string name, string caption, string[] fieldNames)
        {
            _name = name;
            _caption = caption;
            _fieldNames = fieldNames;
        }

        public string Name { get { return _name; } }
        public string Caption { get { return _caption; } }
        public string[] FieldNames { get { return _fieldNames; } }

    }
}
