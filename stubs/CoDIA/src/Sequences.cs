// Stand-in for the CoDIA device-integration host framework: the sequence machinery of device model
// methods (CoDIA.Infrastructure.AsynchronousExecution), their results and exceptions, the values
// they send, and the ports and servers a host hands them.
using System;
using System.Collections.Generic;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DataAccess;
using CoDIA.Infrastructure.Exceptions;

namespace CoDIA.Infrastructure.Exceptions
{
    /// <summary>The outcome of a sequence or a request; Success is the one that is no failure.</summary>
    public class CoDIAException : Exception
    {
        public static readonly CoDIAException Success = new CoDIAException("Success");

        public CoDIAException(string message)
            : base(message)
        {
        }

        public bool IsSuccess()
        {
            return ReferenceEquals(this, Success);
        }
    }
}

namespace CoDIA.BasicDataTypes
{
    using CoDIA.Infrastructure.Localization;

    /// <summary>A value sent to or read from a device.</summary>
    public abstract class ValueBase
    {
        public abstract object Raw { get; }
    }

    public class U16Value : ValueBase
    {
        public U16Value(ushort value) { Value = value; }
        public ushort Value { get; }
        public override object Raw => Value;
    }

    /// <summary>A localized text handed to the host's message dialogs; empty by default.</summary>
    public class LocalizedStringValue : ValueBase
    {
        public LocalizedStringValue()
        {
        }

        public LocalizedStringValue(string resourceSet, string key, string id, string defaultText, string description, params object[] arguments)
        {
            Text = new LocalizedString(resourceSet, key, id, defaultText, description, arguments);
        }

        public LocalizedString Text { get; }
        public override object Raw => Text;

        public override string ToString()
        {
            return Text == null ? string.Empty : Text.ToString();
        }
    }
}

namespace CoDIA.Infrastructure.DataAccess
{
    /// <summary>A data object named by its path in the dataset, such as "Parameters.STD_ModuleID_1".</summary>
    public class DataObjectReferenceValue
    {
        public DataObjectReferenceValue(string path) { Path = path; }
        public string Path { get; }
    }

    public class DataReference
    {
        public DataReference(DataObjectReferenceValue reference, int index)
        {
            Reference = reference;
            Index = index;
        }

        public DataObjectReferenceValue Reference { get; }
        public int Index { get; }
    }
}

namespace CoDIA.Infrastructure.AsynchronousExecution
{
    public delegate void SequenceFunction(SequenceContext context);

    public class ExecutionNotStartedException : InvalidOperationException
    {
    }

    public class ExecutionFinishedException : InvalidOperationException
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SequenceImplementationFoundAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SynchronousExecutionAllowedAttribute : Attribute
    {
    }

    /// <summary>The answer to a request or a child sequence.</summary>
    public class ResponseResult
    {
        public ResponseResult(CoDIAException exception, int responseCode)
        {
            Exception = exception ?? CoDIAException.Success;
            ResponseCode = responseCode;
        }

        public CoDIAException Exception { get; }

        public int ResponseCode { get; }

        public bool IsSuccessful()
        {
            return Exception.IsSuccess();
        }
    }

    public class ExecutionResult
    {
        public ExecutionResult(ResponseResult result) { Result = result; }
        public ResponseResult Result { get; }
    }

    public class SequenceContextInformation
    {
        public SequenceFunction SequenceFunction { get; set; }
    }

    /// <summary>
    /// The state of one run of a sequence: where it resumes, what it pushed before waiting, the
    /// answer it waits for, and its result.
    /// </summary>
    public class SequenceContext
    {
        public enum SequenceExecutionState
        {
            NotStarted,
            Running,
            Waiting,
            Finished,
        }

        private readonly Stack<object> _objects = new Stack<object>();
        private bool _responseReady;
        private bool _disposed;

        public SequenceContext()
        {
            ContextInformation = new SequenceContextInformation();
            ExecutionResult = new ExecutionResult(new ResponseResult(CoDIAException.Success, 0));
        }

        public SequenceContext Parent { get; private set; }

        public int ExecutionPosition { get; set; }

        public SequenceExecutionState ExecutionState { get; set; }

        public object[] SequenceParameters { get; set; }

        public SequenceContextInformation ContextInformation { get; }

        public bool BreakAfterYield { get; set; }

        /// <summary>The answer to the last request or child sequence.</summary>
        public ExecutionResult ExecutionResult { get; private set; }

        public CoDIAException SequenceResult { get; private set; }

        /// <summary>How the sequence ended: its own result, or else the answer to its last request.</summary>
        internal ResponseResult Outcome => SequenceResult == null ? ExecutionResult.Result : new ResponseResult(SequenceResult, 0);

        /// <summary>Requests name the context that waits for their answer.</summary>
        public SequenceContext RequestIdentifier => this;

        internal bool ResponseReady => _responseReady;

        public SequenceContext NewChild()
        {
            return new SequenceContext { Parent = this };
        }

        public void Yield()
        {
        }

        /// <summary>
        /// False when the answer is already there, so the sequence goes on; else the sequence is to
        /// return and is entered again at that position once the answer arrives.
        /// </summary>
        public bool WaitForResponse(int position)
        {
            if (_responseReady)
            {
                _responseReady = false;
                return false;
            }
            ExecutionPosition = position;
            ExecutionState = SequenceExecutionState.Waiting;
            return true;
        }

        /// <summary>Delivers the answer the sequence waits for.</summary>
        public void Respond(ResponseResult result)
        {
            ExecutionResult = new ExecutionResult(result);
            _responseReady = true;
        }

        public void PushObject(object value) { _objects.Push(value); }

        public object PopObject() { return _objects.Pop(); }

        public void SetSequenceResult(CoDIAException result) { SequenceResult = result; }

        public bool IsDisposed() { return _disposed; }

        internal void Dispose() { _disposed = true; }
    }

    /// <summary>Runs sequences, entering them again at their wait position until they finish.</summary>
    public static class CoRoutine
    {
        public static void ExecuteSequence(SequenceContext context, object[] parameters)
        {
            context.SequenceParameters = parameters;
            do
            {
                if (context.ExecutionState != SequenceContext.SequenceExecutionState.Waiting)
                {
                    context.ExecutionPosition = 0;
                }
                context.ContextInformation.SequenceFunction(context);
            }
            while (context.ExecutionState == SequenceContext.SequenceExecutionState.Waiting && context.ResponseReady);

            if (context.ExecutionState == SequenceContext.SequenceExecutionState.Finished)
            {
                context.Dispose();
                context.Parent?.Respond(context.Outcome);
            }
        }
    }
}

namespace CoDIA.Services.PresentationControl
{
    /// <summary>Shows messages to the user through the host.</summary>
    public interface IMessagingServer
    {
        void ShowErrorMessageRequest(SequenceContext request, LocalizedStringValue caption, LocalizedStringValue message);
    }
}

namespace CoDIA.Services.Application.DataAccess
{
    /// <summary>Reads and writes the device's data objects for a sequence.</summary>
    public class DataAccessService
    {
        public class WriteRequestData
        {
            public WriteRequestData(DataObjectReferenceValue reference, int index, ValueBase value)
            {
                Reference = reference;
                Index = index;
                Value = value;
            }

            public DataObjectReferenceValue Reference { get; }
            public int Index { get; }
            public ValueBase Value { get; }
        }

        public interface IDataAccessServer
        {
            void WriteDataObjectsRequest(SequenceContext request, WriteRequestData[] data);
        }
    }
}

namespace CoDIA.Extension.Services.Application.DataAccess
{
    public class DataAccessService
    {
        /// <summary>A data access server that can also read past its cache.</summary>
        public interface IDataAccessServerCached : CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer
        {
            void ReadDataObjectsDirectlyRequest(SequenceContext request, DataReference[] references);
        }
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects
{
    using CoDIA.Services.Application.DataAccess;
    using CoDIA.Services.PresentationControl;

    /// <summary>The port of the host's main services that a sequence reaches.</summary>
    public class StaticMainPort
    {
        public IMessagingServer MessagingServer { get; set; }
    }

    /// <summary>The port of an upload or download a sequence takes part in.</summary>
    public class UploadDownloadPort : StaticMainPort
    {
    }

    /// <summary>The base of a device model's methods: the datasets and servers the host hands in.</summary>
    public abstract class MethodsBase
    {
        public object OfflineDataset { get; set; }

        public object OnlineDataset { get; set; }

        public DataAccessService.IDataAccessServer DataAccessServerOnline { get; set; }

        public StaticMainPort MainPort { get; set; }

        /// <summary>Waits the given time for the device, reporting progress to the host.</summary>
        protected void Sequence_GenerateProgressWaitForDevice(SequenceContext context, int milliseconds)
        {
            context.ContextInformation.SequenceFunction = c =>
            {
                System.Threading.Thread.Sleep(Math.Min(milliseconds, WaitLimitMilliseconds));
                c.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
            };
            CoRoutine.ExecuteSequence(context, new object[] { milliseconds });
        }

        /// <summary>The longest a wait for the device really lasts.</summary>
        public int WaitLimitMilliseconds { get; set; } = int.MaxValue;
    }
}
