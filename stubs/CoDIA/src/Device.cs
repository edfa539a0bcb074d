// Stand-in for the CoDIA device-integration host framework's connection to a device: a transmitter
// that answers CDI reads and writes and steps its upload/download status, the data access and
// messaging servers a device model's methods use, and the host's go-online, upload, download and
// go-offline commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DataAccess;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.PresentationControl;
using CachedDataAccessService = CoDIA.Extension.Services.Application.DataAccess.DataAccessService;

namespace CoDIA.Host
{
    /// <summary>
    /// A plain temperature transmitter: it keeps a value per CDI address (slot, index, subindex),
    /// answers reads and writes, and steps its upload/download status the way the operation
    /// codes written to it ask: a download starts only when none is active and the device is not
    /// locked, and ends in success unless one of its writes failed. An access code logs in as
    /// Maintenance when it matches the defined write-protection code, else as Operator; with no
    /// code defined everyone is Maintenance.
    /// </summary>
    public class Transmitter
    {
        public const ushort Inactive = 0x8157, TemporarilyImpossible = 0x8062, UploadActive = 0x815B, DownloadActive = 0x805F,
            VerificationActive = 0x8158, DownloadSucceeded = 0x8061, DownloadWarning = 0x8063, DownloadFailed = 0x8060;
        public const ushort InitiateUpload = 0x815C, InitiateDownloadSmooth = 0x8064, InitiateDownloadStrict = 0x8292,
            Abort = 0x8159, Terminate = 0x815A, ConfirmDownload = 0x82B6;
        public const ushort Maintenance = 0x80BF, Operator = 0x80F6;

        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly Dictionary<string, string> _addresses = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _cells = new Dictionary<string, string>();
        private bool _writeFailedDuringDownload;

        /// <summary>Takes the addresses and the starting values from the parameters of a dataset.</summary>
        public Transmitter(DataObjectTreeNode parameters)
        {
            foreach (var parameter in parameters.Children.Select(c => c.Value))
            {
                var addresses = new[] { parameter.ReadAddress, parameter.WriteAddress }.Where(a => a != null).Select(Key).ToList();
                if (addresses.Count == 0)
                {
                    continue;
                }
                _addresses[parameter.Tag] = addresses[0];
                foreach (var address in addresses)
                {
                    _cells[address] = addresses[0];
                }
                _values[addresses[0]] = parameter.RawValue;
            }
            Set("STD_UDLStatus_1", Inactive);
            Set("STD_UserLevel_1", Maintenance);
        }

        /// <summary>Addresses whose writes the device refuses.</summary>
        public HashSet<string> RefusedWrites { get; } = new HashSet<string>();

        public static string Key(CommunicationConfigCDIAttributeBase address)
        {
            return string.Format("{0}/{1}/{2}", address.Slot, address.Index, address.Subindex);
        }

        /// <summary>The device's value of each parameter it holds.</summary>
        public IDictionary<string, object> Values => _addresses.ToDictionary(a => a.Key, a => _values[a.Value]);

        public string AddressOf(string parameter)
        {
            return _addresses[parameter];
        }

        public object Get(string parameter)
        {
            return _values[_addresses[parameter]];
        }

        private string Cell(string address)
        {
            string cell;
            return _cells.TryGetValue(address, out cell) ? cell : null;
        }

        public void Set(string parameter, object value)
        {
            _values[_addresses[parameter]] = value;
        }

        /// <summary>The device's value at the parameter's read address.</summary>
        public object Read(DataObjectBase parameter)
        {
            return Read(Key(parameter.ReadAddress));
        }

        public object Read(string address)
        {
            var cell = Cell(address);
            if (cell == null)
            {
                throw new CoDIAException("No parameter at CDI address " + address);
            }
            return _values[cell];
        }

        public void Write(string address, object value)
        {
            bool downloading = Convert.ToUInt16(Get("STD_UDLStatus_1")) == DownloadActive;
            var cell = Cell(address);
            if (RefusedWrites.Contains(address) || cell == null)
            {
                _writeFailedDuringDownload |= downloading;
                throw new CoDIAException("The device refused the write to CDI address " + address);
            }
            _values[cell] = value;
            if (cell == AddressOf("STD_UDLOperationCode_1"))
            {
                Operate(Convert.ToUInt16(value));
            }
            else if (cell == AddressOf("STD_AccessCode_1") || cell == AddressOf("STD_DefineDeviceWriteProtection_1"))
            {
                ushort code = Convert.ToUInt16(Get("STD_DefineDeviceWriteProtection_1"));
                Set("STD_DeviceWriteProtectionCode_1", code);
                if (code == 0 || cell == AddressOf("STD_AccessCode_1"))
                {
                    Set("STD_UserLevel_1", code == 0 || Convert.ToUInt16(Get("STD_AccessCode_1")) == code ? Maintenance : Operator);
                }
            }
        }

        private void Operate(ushort operation)
        {
            ushort status = Convert.ToUInt16(Get("STD_UDLStatus_1"));
            switch (operation)
            {
                case InitiateDownloadStrict:
                case InitiateDownloadSmooth:
                    if (status == Inactive)
                    {
                        _writeFailedDuringDownload = false;
                        status = Convert.ToUInt16(Get("STD_UserLevel_1")) == Maintenance ? DownloadActive : TemporarilyImpossible;
                    }
                    break;
                case InitiateUpload:
                    status = status == Inactive ? UploadActive : status;
                    break;
                case Terminate:
                    status = status == DownloadActive ? (_writeFailedDuringDownload ? DownloadFailed : DownloadSucceeded) : Inactive;
                    break;
                case ConfirmDownload:
                case Abort:
                    status = Inactive;
                    break;
            }
            Set("STD_UDLStatus_1", status);
        }
    }

    /// <summary>Reads and writes the online dataset's parameters on the transmitter by their CDI addresses.</summary>
    public class OnlineDataAccessServer : CachedDataAccessService.IDataAccessServerCached
    {
        private readonly DeviceModelHost _host;
        private readonly DataObjectTreeNode _online;
        private readonly Transmitter _device;

        public OnlineDataAccessServer(DeviceModelHost host, DataObjectTreeNode online, Transmitter device)
        {
            _host = host;
            _online = online;
            _device = device;
        }

        public void ReadDataObjectsDirectlyRequest(SequenceContext request, DataReference[] references)
        {
            Answer(request, () =>
            {
                foreach (var reference in references)
                {
                    var parameter = Find(reference.Reference);
                    parameter.SetFromDevice(_device.Read(parameter));
                }
            });
        }

        public void WriteDataObjectsRequest(SequenceContext request, DataAccessService.WriteRequestData[] data)
        {
            Answer(request, () =>
            {
                foreach (var item in data)
                {
                    var parameter = Find(item.Reference);
                    if (parameter.WriteAddress == null)
                    {
                        throw new CoDIAException(parameter.Tag + " cannot be written to the device");
                    }
                    _device.Write(Transmitter.Key(parameter.WriteAddress), item.Value.Raw);
                    parameter.SetFromDevice(item.Value.Raw);
                }
            });
        }

        private DataObjectBase Find(DataObjectReferenceValue reference)
        {
            return _host.Find(_online, null, reference.Path) ?? throw new CoDIAException("No data object " + reference.Path);
        }

        private static void Answer(SequenceContext request, Action action)
        {
            try
            {
                action();
                request.Respond(new ResponseResult(CoDIAException.Success, 0));
            }
            catch (CoDIAException e)
            {
                request.Respond(new ResponseResult(e, 1));
            }
        }
    }

    /// <summary>Shows the methods' messages on the host's output; the user dismisses each at once.</summary>
    public class HostMessagingServer : IMessagingServer
    {
        public List<string> Messages { get; } = new List<string>();

        public event Action<string> Shown;

        public void ShowErrorMessageRequest(SequenceContext request, LocalizedStringValue caption, LocalizedStringValue message)
        {
            Messages.Add(message.ToString());
            Shown?.Invoke(message.ToString());
            request.Respond(new ResponseResult(CoDIAException.Success, 0));
        }
    }

    /// <summary>
    /// The host's commands on a connected device: going online and offline, and moving the
    /// dataset between the device and the offline dataset with the methods' sequences around it.
    /// </summary>
    public class DeviceConnection
    {
        private readonly DeviceModelHost _host;
        private readonly MethodsBase _methods;
        private readonly DataObjectTreeNode _offlineParameters;
        private readonly DataObjectTreeNode _onlineParameters;
        private readonly DataObjectTreeNode _online;
        private readonly DataObjectTreeNode _lists;
        private readonly UploadDownloadPort _port;

        public DeviceConnection(DeviceModelHost host, MethodsBase methods, DataObjectTreeNode offline, DataObjectTreeNode online, DataObjectTreeNode lists, Transmitter device)
        {
            _host = host;
            _methods = methods;
            _offlineParameters = (DataObjectTreeNode)offline.FindDataObject("Parameters");
            _onlineParameters = (DataObjectTreeNode)online.FindDataObject("Parameters");
            _online = online;
            _lists = lists;
            Device = device;
            Messaging = new HostMessagingServer();
            _port = new UploadDownloadPort { MessagingServer = Messaging };
            methods.OfflineDataset = offline;
            methods.OnlineDataset = online;
            methods.DataAccessServerOnline = new OnlineDataAccessServer(host, online, device);
            methods.MainPort = _port;
            methods.WaitLimitMilliseconds = 0;
            foreach (var parameter in _onlineParameters.Children.Select(c => c.Value).Where(p => p.WriteAddress != null))
            {
                parameter.AddListeningSubscriber(new DeviceWrite(this, parameter));
            }
        }

        public Transmitter Device { get; }

        public HostMessagingServer Messaging { get; }

        /// <summary>Reads the device's values into the online dataset, then runs the model's sequence.</summary>
        public CoDIAException GoOnline()
        {
            foreach (var parameter in _onlineParameters.Children.Select(c => c.Value).Where(p => p.ReadAddress != null))
            {
                parameter.SetFromDevice(Device.Read(parameter));
            }
            return Run("Sequence_AfterGoingOnline", _port);
        }

        public CoDIAException GoOffline()
        {
            return Run("Sequence_BeforeGoingOffline", _port);
        }

        /// <summary>
        /// Reads every valid item of the online session's upload list, which follows what the
        /// device holds, from the device into the offline dataset.
        /// </summary>
        public CoDIAException Upload(string listMenu)
        {
            DependencyAndRuleHelper.UpOrDownloadActive = true;
            try
            {
                var result = Run("Sequence_PreUploadFromDevice", _port);
                bool successful = result.IsSuccess();
                if (successful)
                {
                    foreach (var name in Items(_online, listMenu))
                    {
                        var online = _onlineParameters.FindDataObject(name);
                        if (online?.ReadAddress != null)
                        {
                            _offlineParameters.FindDataObject(name).SetFromDevice(Device.Read(online));
                        }
                    }
                }
                var post = Run("Sequence_PostUploadFromDevice", _port, !successful, successful);
                return successful ? post : result;
            }
            finally
            {
                DependencyAndRuleHelper.UpOrDownloadActive = false;
            }
        }

        /// <summary>Writes every valid, writable item of the offline session's download list from the offline dataset to the device.</summary>
        public CoDIAException Download(string listMenu)
        {
            DependencyAndRuleHelper.UpOrDownloadActive = true;
            try
            {
                var result = Run("Sequence_PreDownloadToDevice", _port);
                bool successful = result.IsSuccess();
                if (successful)
                {
                    try
                    {
                        foreach (var name in Items(_lists, listMenu))
                        {
                            var offline = _offlineParameters.FindDataObject(name);
                            if (offline?.WriteAddress != null)
                            {
                                Device.Write(Transmitter.Key(offline.WriteAddress), offline.RawValue);
                            }
                        }
                    }
                    catch (CoDIAException e)
                    {
                        successful = false;
                        result = e;
                    }
                }
                var post = Run("Sequence_PostDownloadToDevice", _port, !successful, successful);
                return post.IsSuccess() ? result : post;
            }
            finally
            {
                DependencyAndRuleHelper.UpOrDownloadActive = false;
            }
        }

        /// <summary>The parameters a list menu names, sub-menus included, in order; invalid items are left out.</summary>
        private static IEnumerable<string> Items(DataObjectTreeNode lists, string menuName)
        {
            var menu = lists.FindDataObject(menuName) as EDDMenuDataObject;
            foreach (var item in menu.Items.Where(i => i.IsValid))
            {
                if (item is MenuMenuListItem)
                {
                    foreach (var inner in Items(lists, item.Reference))
                    {
                        yield return inner;
                    }
                }
                else if (item is ParameterMenuListItem)
                {
                    yield return item.Reference.StartsWith("Parameters.") ? item.Reference.Substring(11) : item.Reference;
                }
            }
        }

        /// <summary>
        /// Writes a value of the online dataset that differs from the device's to the device, then
        /// reads again what the parameter's RefreshParametersAttribute names.
        /// </summary>
        private void WriteThrough(DataObjectBase parameter)
        {
            var address = Transmitter.Key(parameter.WriteAddress);
            if (Convert.ToString(Device.Read(address)) == Convert.ToString(parameter.RawValue))
            {
                return;
            }
            Device.Write(address, parameter.RawValue);
            foreach (var name in parameter.GetAttribute<RefreshParametersAttribute>()?.Parameters ?? new string[0])
            {
                var refreshed = _onlineParameters.FindDataObject(name);
                refreshed.SetFromDevice(Device.Read(refreshed));
            }
        }

        /// <summary>Hands each change of an online parameter, by the model or the host, to the device.</summary>
        private class DeviceWrite : DependencyBase
        {
            private readonly DeviceConnection _connection;

            public DeviceWrite(DeviceConnection connection, DataObjectBase parameter)
            {
                _connection = connection;
                DataObject = parameter;
            }

            public override void DoCalculate(CalcInfo calcInfo)
            {
                _connection.WriteThrough(DataObject);
            }
        }

        /// <summary>Starts a sequence of the model's methods by its name, as the host finds it, and gives its result.</summary>
        private CoDIAException Run(string sequence, params object[] arguments)
        {
            var context = new SequenceContext();
            _methods.GetType().GetMethod(sequence, BindingFlags.Public | BindingFlags.Instance)
                .Invoke(_methods, new object[] { context }.Concat(arguments).ToArray());
            return context.Outcome.Exception;
        }
    }
}
