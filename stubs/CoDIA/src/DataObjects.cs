// Stand-in for the CoDIA device-integration host framework (CoDIA.Extension.Frameworks.*): the data
// objects a device model declares, the tree they live in, and the bases of their dependencies.
using System;
using System.Collections.Generic;
using System.Linq;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework
{
    /// <summary>Why a data object tells its subscribers about a change.</summary>
    public interface IPublishingReasons
    {
        bool ValueChanged { get; }
    }

    public interface IDataObjectBase
    {
        string Tag { get; }
        bool Decorating { get; }
        int NumberOfUsingSubscribers { get; }
        bool ToBeRead { get; set; }

        void ChangeNotification(IDataObjectBase dataObject, IPublishingReasons reason, object argument);
    }

    public interface IDataObjectParent
    {
        void ChangeNotification(IDataObjectBase dataObject, IPublishingReasons reason);
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Framework
{
    public class PublishingReasons : IPublishingReasons
    {
        public static readonly PublishingReasons ValueChange = new PublishingReasons { ValueChanged = true };
        public static readonly PublishingReasons CreateToBeRead = new PublishingReasons();

        public bool ValueChanged { get; private set; }
    }

    /// <summary>The decorator attributes that describe a data object; the data object reads them when it is built.</summary>
    public abstract class DataObjectDecoratorAttributeBase : Attribute
    {
    }

    /// <summary>
    /// A node of the data object tree: a container whose public data object fields are its
    /// children, named by the field names.
    /// </summary>
    public abstract class DataObjectTreeNode : DataObjectBase
    {
        protected DataObjectTreeNode(AttributesProvider attributesProvider)
            : base(attributesProvider)
        {
        }

        public IEnumerable<KeyValuePair<string, DataObjectBase>> Children
        {
            get
            {
                foreach (var member in GetType().GetFields())
                {
                    var dataObject = member.GetValue(this) as DataObjectBase;
                    if (dataObject != null)
                    {
                        yield return new KeyValuePair<string, DataObjectBase>(member.Name, dataObject);
                    }
                }
            }
        }

        /// <summary>The child data object with that name, or null.</summary>
        public DataObjectBase FindDataObject(string name)
        {
            var member = GetType().GetField(name);
            return member == null ? null : member.GetValue(this) as DataObjectBase;
        }
    }

    public abstract class DataObjectContainerBase : DataObjectTreeNode
    {
        protected DataObjectContainerBase()
            : this(null)
        {
        }

        protected DataObjectContainerBase(AttributesProvider attributesProvider)
            : base(attributesProvider)
        {
        }
    }

    /// <summary>The dataset a host creates: it starts from the offline device model it is given.</summary>
    public abstract class DataObjectContainerDatasetBase : DataObjectContainerBase
    {
        protected DataObjectContainerDatasetBase(DataObjectContainerBase offlineModel)
        {
            OfflineModel = offlineModel;
        }

        public DataObjectContainerBase OfflineModel { get; }
    }

    /// <summary>
    /// The base of every data object: its decorator attributes, its place in the tree, its
    /// subscribers and the flags a host shows.
    /// </summary>
    public abstract class DataObjectBase : IDataObjectBase, IDataObjectParent
    {
        /// <summary>Hands a data object its decorator attributes.</summary>
        public class AttributesProvider
        {
            private readonly Func<DataObjectDecoratorAttributeBase[]> _provider;

            public AttributesProvider(Func<DataObjectDecoratorAttributeBase[]> provider)
            {
                _provider = provider;
            }

            public DataObjectDecoratorAttributeBase[] GetAttributes()
            {
                return _provider == null ? new DataObjectDecoratorAttributeBase[0] : _provider();
            }
        }

        private readonly List<object> _usingSubscribers = new List<object>();
        private readonly List<object> _listeningSubscribers = new List<object>();

        protected DataObjectBase(AttributesProvider attributesProvider)
        {
            Attributes = attributesProvider == null ? new DataObjectDecoratorAttributeBase[0] : attributesProvider.GetAttributes();
            IsDeviceWritable = true;
            IsVisible = true;
            IsValid = true;
            Decorating = true;
            foreach (var attribute in Attributes)
            {
                ApplyAttribute(attribute);
            }
            Decorating = false;
        }

        /// <summary>Takes over what a decorator attribute says, when the object is built.</summary>
        protected virtual void ApplyAttribute(DataObjectDecoratorAttributeBase attribute)
        {
            var readWrite = attribute as CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DeviceReadableWritableAttribute;
            if (readWrite != null)
            {
                IsDeviceWritable = readWrite.Writable;
            }
            var constraint = attribute as CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstraintAttribute;
            if (constraint != null)
            {
                var rule = (CoDIA.Extension.Frameworks.DataObjects.Constraints.ConstraintRule)Activator.CreateInstance(constraint.Rule);
                rule.Arguments = constraint.Arguments;
                _constraints.Add(rule);
            }
            var read = attribute as CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute;
            if (read != null)
            {
                ReadAddress = read;
            }
            var write = attribute as CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute;
            if (write != null)
            {
                WriteAddress = write;
            }
        }

        private readonly List<CoDIA.Extension.Frameworks.DataObjects.Constraints.ConstraintRule> _constraints = new List<CoDIA.Extension.Frameworks.DataObjects.Constraints.ConstraintRule>();

        /// <summary>Asks the constraint rules about a new value; throws when one refuses it.</summary>
        protected void CheckConstraints(object value)
        {
            foreach (var rule in _constraints)
            {
                var reason = rule.Check(this, value);
                if (reason != null)
                {
                    throw new CoDIA.Extension.Frameworks.DataObjects.Constraints.ConstraintViolationException(reason);
                }
            }
        }

        public CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIAttributeBase ReadAddress { get; set; }

        public CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIAttributeBase WriteAddress { get; set; }

        /// <summary>The value as an object, for a host that reads and writes any data object.</summary>
        public virtual object RawValue
        {
            get { return null; }
            set { }
        }

        /// <summary>Takes a value read from the device, which no constraint rule is asked about.</summary>
        public virtual void SetFromDevice(object value)
        {
        }

        public DataObjectDecoratorAttributeBase[] Attributes { get; }

        public string Tag { get; set; }

        public object Parent { get; set; }

        public bool Decorating { get; set; }

        public bool ToBeRead { get; set; }

        public bool IsDeviceWritable { get; set; }

        public bool IsVisible { get; set; }

        public bool IsValid { get; set; }

        public bool IsNotApplicable { get; set; }

        public bool IsPrintable { get; set; } = true;

        public int NumberOfUsingSubscribers => _usingSubscribers.Count;

        public void AddUsingSubscriber(object subscriber) { _usingSubscribers.Add(subscriber); }

        public void RemoveUsingSubscriber(object subscriber) { _usingSubscribers.Remove(subscriber); }

        public void AddListeningSubscriber(object subscriber) { _listeningSubscribers.Add(subscriber); }

        public void RemoveListeningSubscriber(object subscriber) { _listeningSubscribers.Remove(subscriber); }

        public IEnumerable<object> Subscribers => _usingSubscribers.Concat(_listeningSubscribers).Distinct();

        public T GetAttribute<T>() where T : DataObjectDecoratorAttributeBase
        {
            return Attributes.OfType<T>().FirstOrDefault();
        }

        public void ChangeNotification(IDataObjectBase dataObject, IPublishingReasons reason, object argument)
        {
            ChangeNotification(dataObject, reason);
        }

        /// <summary>Tells the subscribers and the parent that something of this object changed.</summary>
        public virtual void ChangeNotification(IDataObjectBase dataObject, IPublishingReasons reason)
        {
            foreach (var subscriber in Subscribers.ToList())
            {
                (subscriber as DependencyBase)?.ChangedIndication(dataObject, reason, null);
            }
            (Parent as IDataObjectParent)?.ChangeNotification(dataObject, reason);
        }

        public override string ToString()
        {
            return Tag;
        }
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects
{
    using CoDIA.Extension.Frameworks.DataObjects.Framework;

    /// <summary>A data object holding one value of type T, with its default.</summary>
    public abstract class ValueDataObject<T> : DataObjectBase
    {
        private T _value;

        protected ValueDataObject(AttributesProvider attributesProvider)
            : base(attributesProvider)
        {
        }

        public T Default { get; set; }

        public CoDIA.Infrastructure.Localization.LocalizedString Unit { get; set; }

        /// <summary>The value the model's own code sets; the subscribers and the parent are told of a change.</summary>
        public virtual T Value
        {
            get { return _value; }
            set
            {
                if (Equals(_value, value))
                {
                    return;
                }
                _value = value;
                ChangeNotification(this, PublishingReasons.ValueChange);
            }
        }

        /// <summary>A value entered through the host: the constraint rules are asked about it first.</summary>
        public override object RawValue
        {
            get { return _value; }
            set
            {
                var converted = ConvertValue(value);
                CheckConstraints(converted);
                Value = converted;
            }
        }

        public override void SetFromDevice(object value)
        {
            var converted = ConvertValue(value);
            if (Equals(_value, converted))
            {
                return;
            }
            _value = converted;
            ChangeNotification(this, PublishingReasons.ValueChange);
        }

        protected static T ConvertValue(object value)
        {
            return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        protected override void ApplyAttribute(DataObjectDecoratorAttributeBase attribute)
        {
            base.ApplyAttribute(attribute);
            var defaultValue = attribute as CoDIA.Extension.Frameworks.DataObjects.Attributes.DefaultAttributeBase;
            if (defaultValue != null)
            {
                Default = ConvertValue(defaultValue.Value);
                _value = Default;
            }
            var unit = attribute as CoDIA.Extension.Frameworks.DataObjects.Attributes.TextAttributeBase;
            if (unit is CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute || unit is CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute)
            {
                Unit = unit.Text;
            }
            var range = attribute as CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute;
            if (range != null)
            {
                SetRange(range.Min, range.Max);
            }
        }

        /// <summary>Takes a range for the types that have one.</summary>
        protected virtual void SetRange(object min, object max)
        {
        }
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects
{
    using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
    using CoDIA.Extension.Frameworks.DataObjects.Framework;

    public class U8DataObject : ValueDataObject<byte>
    {
        public U8DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        protected override void SetRange(object min, object max) { Min = ConvertValue(min); Max = ConvertValue(max); }
        public byte Min { get; set; }
        public byte Max { get; set; } = byte.MaxValue;
    }

    public class U16DataObject : ValueDataObject<ushort>
    {
        public U16DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        protected override void SetRange(object min, object max) { Min = ConvertValue(min); Max = ConvertValue(max); }
        public ushort Min { get; set; }
        public ushort Max { get; set; } = ushort.MaxValue;
    }

    public class I32DataObject : ValueDataObject<int>
    {
        public I32DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        protected override void SetRange(object min, object max) { Min = ConvertValue(min); Max = ConvertValue(max); }
        public int Min { get; set; } = int.MinValue;
        public int Max { get; set; } = int.MaxValue;
    }

    public class FloatDataObject : ValueDataObject<float>
    {
        public FloatDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        protected override void SetRange(object min, object max) { Min = ConvertValue(min); Max = ConvertValue(max); }
        public float Min { get; set; } = float.MinValue;
        public float Max { get; set; } = float.MaxValue;
    }

    public class StringDataObject : ValueDataObject<string>
    {
        public StringDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
    }

    public class BooleanDataObject : ValueDataObject<bool>
    {
        public BooleanDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects
{
    using CoDIA.Extension.Frameworks.DataObjects;
    using CoDIA.Extension.Frameworks.DataObjects.Framework;

    public class EDDU8DataObject : U8DataObject
    {
        public EDDU8DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDU8DataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }
    }

    public class EDDU16DataObject : U16DataObject
    {
        public EDDU16DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDU16DataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }
    }

    public class EDDI32DataObject : I32DataObject
    {
        public EDDI32DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDI32DataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }
    }

    public class EDDFloatDataObject : FloatDataObject
    {
        public EDDFloatDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDFloatDataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }
    }

    public class EDDStringASCIIDataObject : StringDataObject
    {
        public EDDStringASCIIDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDStringASCIIDataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }
    }

    /// <summary>An enumeration of one byte: its value is the code of the current list item.</summary>
    public class EDDEnumerated8DataObject : EDDU8DataObject, CoDIA.Extension.Frameworks.DataObjects.Constraints.IEnumeratedDataObject
    {
        public EDDEnumerated8DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDEnumerated8DataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }

        public EnumItemsList List { get; set; }

        protected override void ApplyAttribute(DataObjectDecoratorAttributeBase attribute)
        {
            var list = attribute as CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute;
            if (list != null)
            {
                List = list.GetList();
            }
            base.ApplyAttribute(attribute);
        }

        public EnumListItem GetCurrentItem()
        {
            return List?.FindByValue(Value) as EnumListItem;
        }
    }

    /// <summary>An enumeration of two bytes: its value is the code of the current list item.</summary>
    public class EDDEnumerated16DataObject : EDDU16DataObject, CoDIA.Extension.Frameworks.DataObjects.Constraints.IEnumeratedDataObject
    {
        public EDDEnumerated16DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDEnumerated16DataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }

        public EnumItemsList List { get; set; }

        protected override void ApplyAttribute(DataObjectDecoratorAttributeBase attribute)
        {
            var list = attribute as CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute;
            if (list != null)
            {
                List = list.GetList();
            }
            base.ApplyAttribute(attribute);
        }

        public EnumListItem GetCurrentItem()
        {
            return List?.FindByValue(Value) as EnumListItem;
        }
    }

    /// <summary>A set of bits of two bytes, each named by a list item.</summary>
    public class EDDBitEnumerated16DataObject : EDDU16DataObject, CoDIA.Extension.Frameworks.DataObjects.Constraints.IEnumeratedDataObject
    {
        public EDDBitEnumerated16DataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDBitEnumerated16DataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }

        public BitEnumItemsList List { get; set; }

        protected override void ApplyAttribute(DataObjectDecoratorAttributeBase attribute)
        {
            var list = attribute as CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDBitEnumeratedListAttribute;
            if (list != null)
            {
                List = list.List;
            }
            base.ApplyAttribute(attribute);
        }

        EnumItemsList CoDIA.Extension.Frameworks.DataObjects.Constraints.IEnumeratedDataObject.List => List;
    }

    /// <summary>A button: executing it runs its method dependencies.</summary>
    public class EDDMethodDataObject : DataObjectBase
    {
        public EDDMethodDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDMethodDataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }
    }

    public class EDDImageDataObject : DataObjectBase
    {
        public EDDImageDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDImageDataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }
    }

    public interface IEDDMenuItemsListProvider
    {
        MenuListItem[] GetList();
    }

    /// <summary>A menu: its items, each with a validity and a printability flag.</summary>
    public class EDDMenuDataObject : DataObjectBase
    {
        public EDDMenuDataObject(AttributesProvider attributesProvider) : base(attributesProvider) { }
        public EDDMenuDataObject(Func<DataObjectDecoratorAttributeBase[]> attributes) : this(new AttributesProvider(attributes)) { }

        public MenuListItem[] Items { get; set; } = new MenuListItem[0];

        /// <summary>
        /// The items come from the provider the value list attribute names; a dynamic list also
        /// gives each item's starting validity, one flag an item.
        /// </summary>
        protected override void ApplyAttribute(DataObjectDecoratorAttributeBase attribute)
        {
            base.ApplyAttribute(attribute);
            var valueList = attribute as CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute;
            if (valueList == null)
            {
                return;
            }
            var provider = (IEDDMenuItemsListProvider)Activator.CreateInstance(valueList.Provider, true);
            Items = provider.GetList();
            var flags = (valueList as CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute)?.Validity;
            if (flags == null || flags.Length == 0)
            {
                return;
            }
            if (flags.Length != Items.Length)
            {
                CoDIA.Infrastructure.Logging.Log.Error(this, string.Format("{0}: {1} validity flags for {2} menu items", valueList.Provider.Name, flags.Length, Items.Length));
            }
            for (int i = 0; i < Math.Min(flags.Length, Items.Length); i++)
            {
                Items[i].IsValid = flags[i];
            }
        }

        public void SetItemValidity(int index, bool isValid)
        {
            Items[index].IsValid = isValid;
        }

        public void SetItemPrintability(int index, bool isPrintable)
        {
            Items[index].IsPrintable = isPrintable;
        }
    }
}
