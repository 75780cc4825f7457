// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data): views, search filter,
// property definitions and result pages, with only the members the program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum OffsetBasePoint { Beginning }

    public abstract class ViewBase { }

    public sealed class ItemView : ViewBase
    {
        public ItemView(int pageSize) : this(pageSize, 0, OffsetBasePoint.Beginning) { }

        public ItemView(int pageSize, int offset, OffsetBasePoint offsetBasePoint)
        {
            PageSize = pageSize;
            Offset = offset;
        }

        public int PageSize { get; set; }
        public int Offset { get; set; }
    }

    public class PropertyDefinitionBase
    {
        internal PropertyDefinitionBase(string name) { Name = name; }

        internal string Name { get; private set; }
    }

    public static class ItemSchema
    {
        public static readonly PropertyDefinitionBase Subject = new PropertyDefinitionBase("Subject");
        public static readonly PropertyDefinitionBase Attachments = new PropertyDefinitionBase("Attachments");
    }

    public sealed class PropertySet
    {
        /// <summary>
        /// The properties are ignored, since Bind reads every field of the message; in EWS they
        /// choose what Load fetches.
        /// </summary>
        public PropertySet(params PropertyDefinitionBase[] additionalProperties) { }
    }

    public abstract class SearchFilter
    {
        internal abstract bool Matches(EmailMessage message);

        /// <summary>
        /// Subject holding the value, case ignored.
        /// </summary>
        public sealed class ContainsSubstring : SearchFilter
        {
            private readonly PropertyDefinitionBase property;
            private readonly string value;

            public ContainsSubstring(PropertyDefinitionBase propertyDefinition, string value)
            {
                property = propertyDefinition;
                this.value = value;
            }

            internal override bool Matches(EmailMessage message)
            {
                // Only Subject can be searched here; EWS takes other string properties as well.
                if (property != ItemSchema.Subject)
                    throw new NotSupportedException("Search on " + property.Name);
                return message.Subject != null && message.Subject.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
    }

    public sealed class FindItemsResults<TItem> : IEnumerable<TItem> where TItem : Item
    {
        private readonly Collection<TItem> items = new Collection<TItem>();

        public Collection<TItem> Items { get { return items; } }
        public bool MoreAvailable { get; internal set; }

        public IEnumerator<TItem> GetEnumerator() { return items.GetEnumerator(); }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
