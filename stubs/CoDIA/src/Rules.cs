// Stand-in for the CoDIA device-integration host framework: the bases of the dependency rules
// (CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies) and the constraint rules that
// check a value before a data object takes it.
using System;
using System.Collections.Generic;
using System.Linq;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies
{
    /// <summary>
    /// A rule bound to one data object and to the arguments named by its DependencyAttribute, in
    /// their order; it is calculated when one of them changes.
    /// </summary>
    public abstract class DependencyBase : IDisposable
    {
        protected object[] _arguments = new object[0];

        public DataObjectBase DataObject { get; set; }

        public object[] Arguments
        {
            get { return _arguments; }
            set { _arguments = value; }
        }

        /// <summary>Subscribes to the arguments, so that their changes reach ChangedIndication.</summary>
        public virtual void Init()
        {
            foreach (var argument in _arguments.OfType<DataObjectBase>())
            {
                argument.AddListeningSubscriber(this);
            }
        }

        public abstract void DoCalculate(CalcInfo calcInfo);

        protected static bool IsUpOrDownloadActive()
        {
            return DependencyAndRuleHelper.IsUpOrDownloadActive();
        }

        protected static bool IsRestoreActive()
        {
            return DependencyAndRuleHelper.IsRestoreActive();
        }

        public virtual void PerformDbCChecks()
        {
        }

        private bool _calculating;

        /// <summary>Runs the rule once; a change it makes to its own arguments does not run it again meanwhile.</summary>
        public CalcInfo Calculate()
        {
            var calcInfo = new CalcInfo();
            if (_calculating)
            {
                return calcInfo;
            }
            _calculating = true;
            try
            {
                PerformDbCChecks();
                DoCalculate(calcInfo);
            }
            finally
            {
                _calculating = false;
            }
            return calcInfo;
        }

        /// <summary>Reports what a calculation threw instead of passing it to the object that changed.</summary>
        public Action<DependencyBase, Exception> CalculationFailed { get; set; }

        public virtual void ChangedIndication(object sender, IPublishingReasons reason, object argument)
        {
            if (reason.ValueChanged)
            {
                try
                {
                    Calculate();
                }
                catch (Exception e)
                {
                    if (CalculationFailed == null)
                    {
                        throw;
                    }
                    CalculationFailed(this, e);
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var argument in _arguments.OfType<DataObjectBase>())
                {
                    argument.RemoveListeningSubscriber(this);
                }
            }
        }
    }

    /// <summary>A rule that sets attributes (range, unit, handling, validity) of its data object.</summary>
    public abstract class AttributeDependency : DependencyBase
    {
    }

    /// <summary>A rule that sets other objects' values when the value of its own data object changes.</summary>
    public abstract class FarValueDependency : DependencyBase
    {
        public override void Init()
        {
            DataObject.AddListeningSubscriber(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DataObject.RemoveListeningSubscriber(this);
            }
        }
    }

    /// <summary>What one calculation of a rule read and changed.</summary>
    public class CalcInfo
    {
        /// <summary>False once an argument the rule checked was missing.</summary>
        public bool available = true;

        public void CheckArgument(object argument)
        {
            if (argument == null)
            {
                available = false;
            }
        }

        /// <summary>Tells the host which attribute a rule changed; this host shows the data objects as they are.</summary>
        public void CheckAttribute(object dataObject, string attribute)
        {
        }

        /// <summary>Whether the object belongs to a dataset connected to the device.</summary>
        public bool IsParameterOnline(object dataObject)
        {
            return DependencyAndRuleHelper.IsOnline(dataObject as DataObjectBase);
        }
    }

    /// <summary>The state of the dataset transfers the rules look at.</summary>
    public static class DependencyAndRuleHelper
    {
        public static bool UpOrDownloadActive { get; set; }

        public static bool RestoreActive { get; set; }

        public static bool IsUpOrDownloadActive()
        {
            return UpOrDownloadActive;
        }

        public static bool IsRestoreActive()
        {
            return RestoreActive;
        }

        internal static bool IsOnline(DataObjectBase dataObject)
        {
            object node = dataObject?.Parent;
            while (node != null)
            {
                if (node is ProtocolSpecific.CDI.IOnlineNode)
                {
                    return true;
                }
                node = (node as DataObjectTreeNode)?.Parent;
            }
            return false;
        }
    }

    public class EventBase
    {
    }

    /// <summary>Places a rule into the member of another container class.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MergeInAttribute : Attribute
    {
        public Type Class { get; set; }

        public string Member { get; set; }
    }

    /// <summary>Binds a rule class to a data object and names its arguments, in their order.</summary>
    public class DependencyAttribute : DataObjectDecoratorAttributeBase
    {
        public DependencyAttribute(Type dependency, params string[] arguments)
        {
            Dependency = dependency;
            Arguments = arguments ?? new string[0];
        }

        public Type Dependency { get; }

        public string[] Arguments { get; }
    }

    /// <summary>Binds a method rule to a button and names the parameters it works with.</summary>
    public class MethodDependencyAttribute : DependencyAttribute
    {
        public MethodDependencyAttribute(Type method, params string[] arguments)
            : base(method, arguments)
        {
        }
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies
{
    using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

    /// <summary>The rule a button runs when it is executed.</summary>
    public abstract class EDDMethodDependency : DependencyBase
    {
        public abstract EventBase[] ExecuteMethod();

        public override void DoCalculate(CalcInfo calcInfo)
        {
        }
    }
}

namespace CoDIA.Infrastructure.DesignByContract
{
    /// <summary>Design-by-contract checks: a failed contract is logged as an error.</summary>
    public static class DbC
    {
        public static void Fail(object sender, string message)
        {
            CoDIA.Infrastructure.Logging.Log.Error(sender, "Contract failed: " + message);
        }
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Constraints
{
    using CoDIA.Extension.Frameworks.DataObjects.Framework;

    /// <summary>A rule a data object asks before it takes a new value.</summary>
    public abstract class ConstraintRule
    {
        /// <summary>The arguments the ConstraintAttribute gives after the rule type.</summary>
        public object[] Arguments { get; set; } = new object[0];

        /// <summary>Null when the value is allowed, else why it is not.</summary>
        public abstract string Check(DataObjectBase dataObject, object value);
    }

    /// <summary>Only values of valid items of the enumeration list are allowed.</summary>
    public class EDDEnumValidationRule : ConstraintRule
    {
        public override string Check(DataObjectBase dataObject, object value)
        {
            var list = (dataObject as IEnumeratedDataObject)?.List;
            var item = list?.FindByValue(Convert.ToUInt32(value));
            return item != null && item.IsValid ? null : string.Format("{0} is not a valid entry of {1}", value, dataObject.Tag);
        }
    }

    /// <summary>Only bits named by the bit enumeration list are allowed.</summary>
    public class EDDBitEnumValidationRule : ConstraintRule
    {
        public override string Check(DataObjectBase dataObject, object value)
        {
            var list = (dataObject as IEnumeratedDataObject)?.List;
            if (list == null)
            {
                return null;
            }
            uint mask = list.Items.Aggregate(0u, (m, i) => m | i.Value);
            return (Convert.ToUInt32(value) & ~mask) == 0 ? null : string.Format("{0} sets bits {1} does not know", value, dataObject.Tag);
        }
    }

    /// <summary>A string must match the pattern of the ConstantStringValidationRegexAttribute.</summary>
    public class StringRegexValidationMatchRule : ConstraintRule
    {
        public override string Check(DataObjectBase dataObject, object value)
        {
            var pattern = dataObject.GetAttribute<Attributes.ConstantStringValidationRegexAttribute>()?.Pattern;
            return pattern == null || System.Text.RegularExpressions.Regex.IsMatch(value as string ?? string.Empty, pattern)
                ? null
                : string.Format("'{0}' does not match {1} of {2}", value, pattern, dataObject.Tag);
        }
    }

    /// <summary>A value a constraint rule refused.</summary>
    public class ConstraintViolationException : Exception
    {
        public ConstraintViolationException(string message) : base(message) { }
    }

    /// <summary>A data object with an enumeration list.</summary>
    public interface IEnumeratedDataObject
    {
        CoDIA.Extension.EDDDataTypes.List.EnumItemsList List { get; }
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Rules
{
    using CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using CoDIA.Extension.Frameworks.DataObjects.Framework;

    /// <summary>A number must lie in the data object's range; a first argument widens it by that tolerance.</summary>
    public abstract class MinMaxRule : ConstraintRule
    {
        protected abstract double Min(DataObjectBase dataObject);

        protected abstract double Max(DataObjectBase dataObject);

        public override string Check(DataObjectBase dataObject, object value)
        {
            double number = Convert.ToDouble(value);
            double tolerance = Arguments.Length > 0 ? Convert.ToDouble(Arguments[0]) : 0;
            double min = Min(dataObject);
            double max = Max(dataObject);
            return number >= min - tolerance && number <= max + tolerance
                ? null
                : string.Format("{0} is out of the range {1} to {2} of {3}", value, min, max, dataObject.Tag);
        }
    }

    public class FloatMinMaxRule : MinMaxRule
    {
        protected override double Min(DataObjectBase dataObject) { return ((FloatDataObject)dataObject).Min; }
        protected override double Max(DataObjectBase dataObject) { return ((FloatDataObject)dataObject).Max; }
    }

    public class U8MinMaxRule : MinMaxRule
    {
        protected override double Min(DataObjectBase dataObject) { return ((U8DataObject)dataObject).Min; }
        protected override double Max(DataObjectBase dataObject) { return ((U8DataObject)dataObject).Max; }
    }

    public class U16MinMaxRule : MinMaxRule
    {
        protected override double Min(DataObjectBase dataObject) { return ((U16DataObject)dataObject).Min; }
        protected override double Max(DataObjectBase dataObject) { return ((U16DataObject)dataObject).Max; }
    }
}
