// Stand-in for the CoDIA device-integration host framework: the part of the host that builds a
// device model's data object tree (names, parents, empty container members), binds the dependency
// rules to their arguments, and holds the host-side objects that "^." names reach.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies;

namespace CoDIA.Host
{
    /// <summary>The host's own objects that a dataset sees under "^": the logged-in user and the state of that dataset.</summary>
    public class HostObjects : DataObjectContainerBase
    {
        public UserInformationNode UserInformation = new UserInformationNode();
        public DatasetStateNode DatasetState = new DatasetStateNode();

        public class UserInformationNode : DataObjectContainerBase
        {
            public UserLevelNode UserLevel = new UserLevelNode();
        }

        public class UserLevelNode : DataObjectContainerBase
        {
            public U8DataObject Id = new U8DataObject(null);
        }

        public class DatasetStateNode : DataObjectContainerBase
        {
            public BooleanDataObject DataSetLocked = new BooleanDataObject(null);
            public BooleanDataObject IsOfflineDataset = new BooleanDataObject(null);
        }
    }

    /// <summary>
    /// Builds a device model's tree and binds its rules, as the host does when it loads a
    /// dataset, a session or a menu container.
    /// </summary>
    public class DeviceModelHost
    {
        private readonly List<DependencyBase> _dependencies = new List<DependencyBase>();
        private readonly Dictionary<DataObjectBase, List<EDDMethodDependency>> _methods = new Dictionary<DataObjectBase, List<EDDMethodDependency>>();
        private readonly Dictionary<DataObjectTreeNode, HostObjects> _states = new Dictionary<DataObjectTreeNode, HostObjects>();
        private readonly HostObjects.UserInformationNode _user = new HostObjects.UserInformationNode();

        public DeviceModelHost()
        {
            CoDIA.Infrastructure.Logging.Log.Written += (level, sender, message) =>
            {
                if (level == "ERROR")
                {
                    Report(message);
                }
            };
        }

        /// <summary>What the host noticed: rules it could not bind or run.</summary>
        public List<string> Messages { get; } = new List<string>();

        public IEnumerable<DependencyBase> Dependencies => _dependencies;

        /// <summary>
        /// Names and links every data object of the tree, fills container members left empty,
        /// binds the rules named by DependencyAttribute and MergeIn, and runs the attribute rules
        /// once. "Parameters." names reach the Parameters container of the tree, or the dataset's
        /// one given, which then also stands in the tree's own Parameters member.
        /// </summary>
        public void Build(DataObjectTreeNode root, DataObjectTreeNode parameters = null)
        {
            var member = root.GetType().GetField("Parameters");
            if (parameters != null && member != null && member.FieldType.IsInstanceOfType(parameters))
            {
                member.SetValue(root, parameters);
            }
            Attach(root, null, root.GetType().Name);
            parameters = parameters ?? root.FindDataObject("Parameters") as DataObjectTreeNode ?? root;
            if (!_states.ContainsKey(parameters))
            {
                var state = new HostObjects { UserInformation = _user };
                state.DatasetState.IsOfflineDataset.Value = !(root is IOnlineNode);
                Attach(state, null, "^");
                _states[parameters] = state;
            }
            var bound = new List<DependencyBase>();
            foreach (var node in Walk(root))
            {
                foreach (var pair in node.Children)
                {
                    Bind(pair.Value, node, parameters, bound);
                }
            }
            MergeIn(root, bound);
            foreach (var rule in bound)
            {
                rule.CalculationFailed = (failed, e) => Report(failed.GetType().Name + ": " + e.Message);
            }
            foreach (var rule in bound.Where(r => r is AttributeDependency))
            {
                Run(rule);
            }
            _dependencies.AddRange(bound);
        }

        /// <summary>The host's objects of the dataset whose parameters these are.</summary>
        private HostObjects StateOf(DataObjectTreeNode parameters)
        {
            return _states[parameters];
        }

        /// <summary>Finds a data object by a name as the rules give it: "Parameters.X", "^.X.Y" or a field path.</summary>
        public DataObjectBase Find(DataObjectTreeNode container, DataObjectTreeNode parameters, string path)
        {
            var parts = path.Split('.');
            DataObjectBase current;
            int start = 1;
            if (parts[0] == "^")
            {
                current = StateOf(parameters);
            }
            else if (parts[0] == "Parameters" && parameters != null && container.FindDataObject("Parameters") == null)
            {
                current = parameters;
            }
            else
            {
                current = container;
                start = 0;
            }
            for (int i = start; i < parts.Length && current != null; i++)
            {
                current = (current as DataObjectTreeNode)?.FindDataObject(parts[i]);
            }
            return current;
        }

        /// <summary>Runs the method rules of a button.</summary>
        public void Execute(DataObjectBase button)
        {
            List<EDDMethodDependency> methods;
            if (_methods.TryGetValue(button, out methods))
            {
                foreach (var method in methods)
                {
                    method.ExecuteMethod();
                }
            }
        }

        private void Attach(DataObjectTreeNode node, object parent, string tag)
        {
            node.Parent = parent;
            node.Tag = node.Tag ?? tag;
            foreach (var field in node.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(DataObjectBase).IsAssignableFrom(field.FieldType))
                {
                    continue;
                }
                var child = field.GetValue(node) as DataObjectBase;
                if (child == null && typeof(DataObjectTreeNode).IsAssignableFrom(field.FieldType) && !field.FieldType.IsAbstract)
                {
                    child = (DataObjectBase)Activator.CreateInstance(field.FieldType, true);
                    field.SetValue(node, child);
                }
                if (child == null)
                {
                    continue;
                }
                var childNode = child as DataObjectTreeNode;
                if (childNode != null && childNode.Parent != null && childNode.Parent != node)
                {
                    continue;
                }
                if (childNode != null)
                {
                    Attach(childNode, node, field.Name);
                }
                else
                {
                    child.Parent = node;
                    child.Tag = field.Name;
                }
            }
        }

        private static IEnumerable<DataObjectTreeNode> Walk(DataObjectTreeNode node)
        {
            yield return node;
            foreach (var child in node.Children.Select(c => c.Value).OfType<DataObjectTreeNode>().Where(c => c.Parent == node))
            {
                foreach (var inner in Walk(child))
                {
                    yield return inner;
                }
            }
        }

        private void Bind(DataObjectBase dataObject, DataObjectTreeNode container, DataObjectTreeNode parameters, List<DependencyBase> bound)
        {
            foreach (var attribute in dataObject.Attributes.OfType<DependencyAttribute>())
            {
                var rule = (DependencyBase)Activator.CreateInstance(attribute.Dependency, true);
                rule.DataObject = dataObject;
                rule.Arguments = attribute.Arguments.Select(name =>
                {
                    var argument = Find(container, parameters, name);
                    if (argument == null)
                    {
                        Report(string.Format("{0} of {1}: argument {2} not found", attribute.Dependency.Name, dataObject.Tag, name));
                    }
                    return (object)argument;
                }).ToArray();
                var method = rule as EDDMethodDependency;
                if (method != null)
                {
                    List<EDDMethodDependency> methods;
                    if (!_methods.TryGetValue(dataObject, out methods))
                    {
                        _methods[dataObject] = methods = new List<EDDMethodDependency>();
                    }
                    methods.Add(method);
                    continue;
                }
                rule.Init();
                bound.Add(rule);
            }
        }

        /// <summary>
        /// A rule class marked MergeIn joins the member it names, where the tree has that member
        /// and no DependencyAttribute binds the rule there already, and where the rule can run on
        /// what it is given; otherwise it is reported as not joined.
        /// </summary>
        private void MergeIn(DataObjectTreeNode root, List<DependencyBase> bound)
        {
            var assemblies = Walk(root).Select(n => n.GetType().Assembly).Distinct();
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(DependencyBase).IsAssignableFrom(t) && !t.IsAbstract))
            {
                foreach (MergeInAttribute merge in type.GetCustomAttributes(typeof(MergeInAttribute), false))
                {
                    var nodes = Walk(root).Where(n => merge.Class.IsInstanceOfType(n)).ToList();
                    if (nodes.Count == 0)
                    {
                        continue;
                    }
                    foreach (var node in nodes)
                    {
                        var member = node.FindDataObject(merge.Member ?? string.Empty);
                        if (member == null)
                        {
                            Report(string.Format("{0}: MergeIn member {1}.{2} does not exist", type.Name, merge.Class.Name, merge.Member));
                            continue;
                        }
                        if (bound.Any(r => r.GetType() == type && r.DataObject == member) || (_methods.ContainsKey(member) && _methods[member].Any(m => m.GetType() == type)))
                        {
                            continue;
                        }
                        var rule = (DependencyBase)Activator.CreateInstance(type, true);
                        rule.DataObject = member;
                        try
                        {
                            rule.Calculate();
                        }
                        catch (Exception e)
                        {
                            Report(string.Format("{0}: cannot join {1}.{2}: {3}", type.Name, merge.Class.Name, merge.Member, e.GetType().Name));
                            continue;
                        }
                        rule.Init();
                        bound.Add(rule);
                    }
                }
            }
        }

        private void Run(DependencyBase rule)
        {
            try
            {
                rule.Calculate();
            }
            catch (Exception e)
            {
                Report(string.Format("{0} of {1}: {2}", rule.GetType().Name, rule.DataObject.Tag, e.Message));
            }
        }

        private void Report(string message)
        {
            Messages.Add(message);
        }
    }
}
