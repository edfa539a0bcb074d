// Stand-in for the CoDIA device-integration host framework (CoDIA.Extension.EDDDataTypes.*): fonts,
// enumeration lists and menu list items as the device model builds them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Infrastructure.Localization;

namespace CoDIA.Extension.EDDDataTypes.EDDDataTypes
{
    public class Font
    {
        public Font(bool bold, bool italic = false, bool underline = false, double size = 100, Color foreground = default(Color), Color background = default(Color))
        {
        }
    }
}

namespace CoDIA.Extension.EDDDataTypes.DomainSpecificDataTypes
{
    public enum Access
    {
        ReadWrite,
        ReadOnly,
    }
}

namespace CoDIA.Extension.EDDDataTypes.ListItem
{
    public interface IEnumListItem
    {
        int Index { get; }
        uint Value { get; }
        bool IsValid { get; set; }
        string Description { get; }
    }

    /// <summary>One entry of an enumeration: its position, code, validity and text.</summary>
    public class EnumListItem : IEnumListItem
    {
        public EnumListItem(int index, uint value, LocalizedString description)
            : this(index, true, value, description)
        {
        }

        public EnumListItem(int index, uint value, LocalizedString label, LocalizedString help)
            : this(index, true, value, label)
        {
        }

        public EnumListItem(int index, bool isValid, uint value, LocalizedString label)
        {
            Index = index;
            IsValid = isValid;
            Value = value;
            Label = label;
        }

        public int Index { get; }
        public uint Value { get; }
        public bool IsValid { get; set; }
        public LocalizedString Label { get; }

        /// <summary>The text of the item, as a unit or a list entry shows it.</summary>
        public string Description => Label == null ? Value.ToString() : Label.ToString();

        public override string ToString()
        {
            return Description;
        }
    }

    public interface IBitEnumListItem : IEnumListItem
    {
    }

    /// <summary>One bit of a bit enumeration.</summary>
    public class BitEnumListItem : EnumListItem, IBitEnumListItem
    {
        public BitEnumListItem(int index, uint value, LocalizedString description)
            : base(index, value, description)
        {
        }
    }

    /// <summary>An entry of a menu: what it shows, and whether it is valid and printable.</summary>
    public abstract class MenuListItem
    {
        protected MenuListItem(string reference)
        {
            Reference = reference;
            IsValid = true;
            IsPrintable = true;
        }

        /// <summary>The name of the parameter, menu, method or image the item shows.</summary>
        public string Reference { get; }
        public bool IsValid { get; set; }
        public bool IsPrintable { get; set; }

        public override string ToString()
        {
            return Reference;
        }
    }

    public class ParameterMenuListItem : MenuListItem
    {
        public ParameterMenuListItem(string parameter) : base(parameter) { }
    }

    public class MenuMenuListItem : MenuListItem
    {
        public MenuMenuListItem(string menu) : base(menu) { }
    }

    public class ImageMenuListItem : MenuListItem
    {
        public ImageMenuListItem(string image) : base(image) { }
    }

    public class MethodMenuListItem : MenuListItem
    {
        public MethodMenuListItem(string method, int width, int height)
            : base(method)
        {
        }
    }

    /// <summary>A line of text in a menu, with the parameters it tells about.</summary>
    public class StringMenuListItem : MenuListItem
    {
        public StringMenuListItem(DomainSpecificDataTypes.Access access, LocalizedString text, EDDDataTypes.Font font, bool isValid, params string[] parameters)
            : base(text == null ? string.Empty : text.ToString())
        {
            IsValid = isValid;
        }
    }
}

namespace CoDIA.Extension.EDDDataTypes.List
{
    /// <summary>The items of an enumeration, in their order.</summary>
    public class EnumItemsList
    {
        private readonly List<IEnumListItem> _items;

        public EnumItemsList(IEnumerable<IEnumListItem> items)
        {
            _items = items.ToList();
        }

        public IList<IEnumListItem> Items => _items;

        public IEnumListItem[] GetCompleteList()
        {
            return _items.ToArray();
        }

        public IEnumListItem FindByValue(uint value)
        {
            return _items.FirstOrDefault(i => i.Value == value);
        }
    }

    public class BitEnumItemsList : EnumItemsList
    {
        public BitEnumItemsList(IEnumerable<IBitEnumListItem> items) : base(items.Cast<IEnumListItem>()) { }
    }

    public interface IEDDEnumerationListProvider
    {
        EnumItemsList GetList();
    }

    public interface IEDDBitEnumerationListProvider
    {
        BitEnumItemsList GetList();
    }
}
