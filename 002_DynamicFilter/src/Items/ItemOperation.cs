/*
 * Pairs a display Name with an operation Value and an optional Data object. ToString returns Name,
 * so list controls show the name.
 */
using System.Windows.Forms;

namespace DynamicFilter.Items
{
    class ItemOperation
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public object Data { get; set; }

        public ItemOperation(string name, string value)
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
