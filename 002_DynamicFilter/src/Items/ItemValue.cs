/*
 * Represents a selectable value with a display Name, its Value and optional Data. List controls
 * show Name through ToString.
 */
using System.Windows.Forms;

namespace DynamicFilter.Items
{
    class ItemValue
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public object Data { get; set; }

        public ItemValue(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
