// Stand-in for the CoDIA device-integration host framework: the decorator attributes that describe
// a data object (label, help, defaults, ranges, units, enumeration lists, menus, device access,
// user levels), the constraint rules they name, and the enums they take.
using System;
using System.Collections.Generic;
using System.Linq;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Infrastructure.Localization;

namespace CoDIA.Extension.Frameworks.DataObjects.Attributes
{
    /// <summary>A text attribute: resource set, key, id, default text and description.</summary>
    public abstract class TextAttributeBase : DataObjectDecoratorAttributeBase
    {
        protected TextAttributeBase(string resourceSet, string key, string id, string defaultText, string description)
        {
            Text = new LocalizedString(resourceSet, key, id, defaultText, description);
        }

        public LocalizedString Text { get; }
    }

    public class ConstantLabelAttribute : TextAttributeBase
    {
        public ConstantLabelAttribute(string resourceSet, string key, string id, string defaultText, string description)
            : base(resourceSet, key, id, defaultText, description) { }
    }

    public class ConstantHelpAttribute : TextAttributeBase
    {
        public ConstantHelpAttribute(string resourceSet, string key, string id, string defaultText, string description)
            : base(resourceSet, key, id, defaultText, description) { }
    }

    public class ConstantUnitAttribute : TextAttributeBase
    {
        public ConstantUnitAttribute(string resourceSet, string key, string id, string defaultText, string description)
            : base(resourceSet, key, id, defaultText, description) { }
    }

    /// <summary>A unit that rules may change later.</summary>
    public class DynamicUnitAttribute : TextAttributeBase
    {
        public DynamicUnitAttribute(string resourceSet, string key, string id, string defaultText, string description)
            : base(resourceSet, key, id, defaultText, description) { }
    }

    public class ConstantHelpLinkAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantHelpLinkAttribute(string link) { }
    }

    /// <summary>The default value of a data object.</summary>
    public abstract class DefaultAttributeBase : DataObjectDecoratorAttributeBase
    {
        protected DefaultAttributeBase(object value) { Value = value; }
        public object Value { get; }
    }

    public class ConstantU8DefaultAttribute : DefaultAttributeBase { public ConstantU8DefaultAttribute(byte value) : base(value) { } }
    public class ConstantU16DefaultAttribute : DefaultAttributeBase { public ConstantU16DefaultAttribute(ushort value) : base(value) { } }
    public class DynamicU16DefaultAttribute : DefaultAttributeBase { public DynamicU16DefaultAttribute(ushort value) : base(value) { } }
    public class ConstantI32DefaultAttribute : DefaultAttributeBase { public ConstantI32DefaultAttribute(int value) : base(value) { } }
    public class ConstantFloatDefaultAttribute : DefaultAttributeBase { public ConstantFloatDefaultAttribute(float value) : base(value) { } }
    public class DynamicFloatDefaultAttribute : DefaultAttributeBase { public DynamicFloatDefaultAttribute(float value) : base(value) { } }
    public class ConstantStringDefaultAttribute : DefaultAttributeBase { public ConstantStringDefaultAttribute(string value) : base(value) { } }

    public class ConstantStringValidationRegexAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantStringValidationRegexAttribute(string pattern) { Pattern = pattern; }
        public string Pattern { get; }
    }

    public class NotPrintableAttribute : DataObjectDecoratorAttributeBase
    {
    }

    public class NotPersistentAttribute : DataObjectDecoratorAttributeBase
    {
    }

    public class AutoSynchronizeOnlineOfflineAttribute : DataObjectDecoratorAttributeBase
    {
    }

    public enum RefreshBehaviour
    {
        Immediate,
    }

    /// <summary>Parameters to read again from the device after this one is written.</summary>
    public class RefreshParametersAttribute : DataObjectDecoratorAttributeBase
    {
        public RefreshParametersAttribute(RefreshBehaviour behaviour, params string[] parameters)
            : this(behaviour, 0, parameters)
        {
        }

        public RefreshParametersAttribute(RefreshBehaviour behaviour, int delayMilliseconds, params string[] parameters)
        {
            Parameters = parameters ?? new string[0];
        }

        /// <summary>The parameters the host reads again from the device after it wrote this one.</summary>
        public string[] Parameters { get; }
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes
{
    /// <summary>The range a value must lie in.</summary>
    public class ConstantRangeAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantRangeAttribute(object min, object max)
        {
            Min = min;
            Max = max;
        }

        public object Min { get; }
        public object Max { get; }
    }

    /// <summary>A range that rules may change later.</summary>
    public class DynamicRangeAttribute : ConstantRangeAttribute
    {
        public DynamicRangeAttribute(object min, object max) : base(min, max) { }
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework
{
    public static class CommonContainerAttrProviders
    {
        /// <summary>A container without attributes of its own.</summary>
        public static readonly DataObjectBase.AttributesProvider NoAttribute = new DataObjectBase.AttributesProvider(() => new DataObjectDecoratorAttributeBase[0]);
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes
{
    /// <summary>The CDI address a value is read from or written to: slot, index and subindex.</summary>
    public abstract class CommunicationConfigCDIAttributeBase : DataObjectDecoratorAttributeBase
    {
        protected CommunicationConfigCDIAttributeBase(ushort slot, ushort index, byte subindex)
        {
            Slot = slot;
            Index = index;
            Subindex = subindex;
        }

        public ushort Slot { get; }
        public ushort Index { get; }
        public byte Subindex { get; }
    }

    public class CommunicationConfigCDIReadAttribute : CommunicationConfigCDIAttributeBase
    {
        public CommunicationConfigCDIReadAttribute(ushort slot, ushort index, byte subindex) : base(slot, index, subindex) { }
    }

    public class CommunicationConfigCDIWriteAttribute : CommunicationConfigCDIAttributeBase
    {
        public CommunicationConfigCDIWriteAttribute(ushort slot, ushort index, byte subindex) : base(slot, index, subindex) { }
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes
{
    using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes;

    public class CommunicationIdentifierCDIAttribute : CommunicationConfigCDIAttributeBase
    {
        public CommunicationIdentifierCDIAttribute(ushort slot, ushort index, byte subindex) : base(slot, index, subindex) { }
    }

    /// <summary>A button that opens a module of the host.</summary>
    public class OpenModuleAttribute : DataObjectDecoratorAttributeBase
    {
        public OpenModuleAttribute(string module) { }
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.Attributes
{
    public enum EnumMenuMethodAccess
    {
        READ_ONLY,
        Read,
        Readable,
        VIEW,
        Write,
        Writeable,
    }

    public enum EnumMenuStyle
    {
        Explorer,
        FieldSubMenu,
        HelpPage,
        INITIALIZATION,
        IconMenu,
        MENU,
        METHOD,
        Menu,
        MenuNormalList,
        VARIABLE_GRID___TABLE_OUTPUT,
        VIEW_GROUP,
        VariantList,
    }

    public enum VariableClass
    {
        SMV_CLASS_DIAGNOSTICS,
    }

    /// <summary>Where no constraint rule checks the value.</summary>
    public class NoConstraintsAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>A rule that checks each value before the data object takes it.</summary>
    public class ConstraintAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstraintAttribute(Type rule, params object[] arguments)
        {
            Rule = rule;
            Arguments = arguments ?? new object[0];
        }

        public Type Rule { get; }
        public object[] Arguments { get; }
    }

    /// <summary>Whether the value is read from and written to the device.</summary>
    public class DeviceReadableWritableAttribute : DataObjectDecoratorAttributeBase
    {
        public DeviceReadableWritableAttribute(bool readable, bool writable)
        {
            Writable = writable;
        }

        public DeviceReadableWritableAttribute(bool readable, bool writable, bool onlyOnline)
            : this(readable, writable)
        {
        }

        public bool Writable { get; }
    }

    /// <summary>The user level from which the data object is valid (shown).</summary>
    public class UserLevelValidityAttribute : DataObjectDecoratorAttributeBase
    {
        public UserLevelValidityAttribute(int level) { }
    }

    /// <summary>The user level from which the data object may be changed.</summary>
    public class UserLevelHandlingAttribute : DataObjectDecoratorAttributeBase
    {
        public UserLevelHandlingAttribute(int level) { }
    }

    public class ConstantEDDEditDisplayFormatAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDEditDisplayFormatAttribute(string format) { }
    }

    public class EDDStringSizeAttribute : DataObjectDecoratorAttributeBase
    {
        public EDDStringSizeAttribute(int size) { }
    }

    public class ConstantEDDVariableClassAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDVariableClassAttribute(VariableClass variableClass) { }
    }

    public class ConstantEDDVariableStyleAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDVariableStyleAttribute(string style) { }
    }

    /// <summary>
    /// The enumeration list of a data object: a provider type or instance, or a list of items
    /// with the validity of each.
    /// </summary>
    public class ConstantEDDEnumeratedListAttribute : DataObjectDecoratorAttributeBase
    {
        private readonly Func<EnumItemsList> _list;

        public ConstantEDDEnumeratedListAttribute(Type provider)
            : this(() => ((IEDDEnumerationListProvider)Activator.CreateInstance(provider)).GetList())
        {
        }

        public ConstantEDDEnumeratedListAttribute(IEDDEnumerationListProvider provider)
            : this(provider.GetList)
        {
        }

        public ConstantEDDEnumeratedListAttribute(EnumItemsList list)
            : this(() => list)
        {
        }

        public ConstantEDDEnumeratedListAttribute(IEnumListItem[] items, bool[] validity)
            : this(() => new EnumItemsList(items.Select((item, i) => { item.IsValid = i < validity.Length ? validity[i] : validity.LastOrDefault(); return item; })))
        {
        }

        private ConstantEDDEnumeratedListAttribute(Func<EnumItemsList> list)
        {
            _list = list;
        }

        public EnumItemsList GetList()
        {
            return _list();
        }
    }

    /// <summary>An enumeration list that rules may change later.</summary>
    public class DynamicEDDEnumeratedListAttribute : ConstantEDDEnumeratedListAttribute
    {
        public DynamicEDDEnumeratedListAttribute(Type provider) : base(provider) { }
        public DynamicEDDEnumeratedListAttribute(IEDDEnumerationListProvider provider) : base(provider) { }
        public DynamicEDDEnumeratedListAttribute(EnumItemsList list) : base(list) { }
        public DynamicEDDEnumeratedListAttribute(IEnumListItem[] items, bool[] validity) : base(items, validity) { }
    }

    public class ConstantEDDBitEnumeratedListAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDBitEnumeratedListAttribute(BitEnumItemsList list) { List = list; }
        public BitEnumItemsList List { get; }
    }

    public class EDDMenuConstraintAttribute : DataObjectDecoratorAttributeBase
    {
    }

    public class ConstantEDDMenuEntryRootAttribute : DataObjectDecoratorAttributeBase
    {
    }

    public class ConstantEDDMenuStyleAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDMenuStyleAttribute(string style) { }
        public ConstantEDDMenuStyleAttribute(EnumMenuStyle style) { }
    }

    public class ConstantEDDMenuAccessAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess access) { }
    }

    /// <summary>The provider of a menu's items.</summary>
    public class ConstantEDDMenuValueListAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDMenuValueListAttribute(Type provider) { Provider = provider; }
        public Type Provider { get; }
    }

    /// <summary>The provider of a menu's items, whose flags rules change later.</summary>
    public class DynamicEDDMenuValueListAttribute : ConstantEDDMenuValueListAttribute
    {
        public DynamicEDDMenuValueListAttribute(Type provider, params bool[] validity)
            : base(provider)
        {
            Validity = validity ?? new bool[0];
        }

        /// <summary>The validity each item starts with, one flag an item; missing flags leave items valid.</summary>
        public bool[] Validity { get; }
    }

    public class ConstantEDDImagePathAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDImagePathAttribute(string resourceSet, string path)
        {
        }
    }
}
