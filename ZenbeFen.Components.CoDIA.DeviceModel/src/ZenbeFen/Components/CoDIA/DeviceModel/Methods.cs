/*
 * Drives a device through the checks and register writes around uploading and downloading its
 * parameters, as resumable sequences run by CoRoutine.ExecuteSequence. Each sequence has three
 * parts: an entry method that stores a proxy as the context's SequenceFunction and packs its
 * arguments; a proxy that unpacks SequenceParameters; and an Impl that runs as a step machine
 * keyed by ExecutionPosition, saving its locals on the context whenever a child sequence or
 * request makes it wait. Small read sequences copy single online values into instance fields, and
 * two write sequences set the access code or the UDL operation code. PreDownloadToDevice uses
 * those fields to decide whether a download may start and records failure in DownloadError.
 * PostDownloadToDevice reads DownloadError and the write-protection value left by that earlier
 * run, so the pre-download sequence must run first on the same instance.
 */
using System;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DataAccess;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.BasicDataTypes;
using CoDIA.Services.PresentationControl;
using CoDIA.Extension.Frameworks.DataObjects;
using CachedDataAccessService = CoDIA.Extension.Services.Application.DataAccess.DataAccessService;
using ZenbeFen.Components.CoDIA.DeviceModel.CDI_11_25_0101_CLD18;


namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// Holds the sequence implementations for one device model. The private fields hold the last
    /// values read from the device and are shared between sequences run on the same instance, so
    /// what a sequence sees depends on which sequences ran before it.
    /// </summary>
    public class Methods : MethodsBase
    {

        /// <summary>
        /// Wait after the completion op code in PostDownloadToDevice. It is multiplied by 1000
        /// there, so the default of 10 is passed as 10000. A ushort times the int 1000 is computed
        /// as int, so even 65535 gives 65535000 without overflow.
        /// </summary>
        private ushort UDL_VerificationDelay = 10; // s

        /// <summary>
        /// Set when PreDownloadToDevice refuses or fails to start a download, and again in its
        /// error-report step. PostDownloadToDevice then jumps straight to its cleanup step, which
        /// clears the flag.
        /// </summary>
        private bool DownloadError = false;

        private ushort LockingState = 0x0000;
        /// <summary>
        /// Last STD_UserLevel_1 value copied from the online dataset by Sync_UserLevel.
        /// PreDownloadToDevice lets a download start only when it equals 0x80BF, and re-reads it
        /// while it equals 0x80F6.
        /// </summary>
        private ushort UserLevel;
        /// <summary>
        /// Last STD_UDLStatus_1 value from Sync_UDLStatus. Both download sequences branch on it
        /// right after a read.
        /// </summary>
        private ushort UDLStatus;
        /// <summary>
        /// Last STD_DeviceWriteProtectionCode_1 value. Zero makes PostDownloadToDevice skip writing
        /// the device access code back to 0. It is read only in PreDownloadToDevice, so
        /// PostDownloadToDevice acts on the value from that earlier run.
        /// </summary>
        private ushort PasswordIsDefined = 0x0000;
        /// <summary>
        /// The device's STD_ModuleID_1 as last read by Sync_STD_ModuleID. PreDownloadToDevice
        /// compares it with the offline dataset's module ID.
        /// </summary>
        private ushort ModuleID = 0x0000;

        #region Sequence_AfterGoingOnline
        /// <summary>
        /// Has no steps. At position 0 the sequence is marked Running and then Finished in one
        /// call, a negative position means it was never started, and any positive position lies
        /// past its end.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_AfterGoingOnline_Impl_9361b9dc(SequenceContext context, StaticMainPort port)
        {

            // A negative position means ExecuteSequence has not started this context. Every Impl
            // rejects it before changing any state.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // This sequence never waits, so it has no position to resume at, and anything above 0
            // is past the end.
            if (context.ExecutionPosition > 0)
            {
                throw new ExecutionFinishedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Adapts the context-only SequenceFunction signature to the typed Impl by unboxing
        /// SequenceParameters in the order the entry method packed them. Index 0 must hold a
        /// StaticMainPort.
        /// </summary>
        [SequenceImplementationFound]
        [SynchronousExecutionAllowed]
        private void Sequence_AfterGoingOnline_Proxy_9361b9dc(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_AfterGoingOnline_Impl_9361b9dc(context, (StaticMainPort)(parameters[0]));
        }

        /// <summary>
        /// A null context is replaced by a fresh one, while a disposed context is rejected because
        /// its sequence has already finished. The proxy is stored on the context before
        /// ExecuteSequence so the sequence runs through it. The order of the array built here must
        /// match the indices the proxy reads.
        /// </summary>
        public void Sequence_AfterGoingOnline(SequenceContext context, StaticMainPort port)
        {
            SequenceFunction function = Sequence_AfterGoingOnline_Proxy_9361b9dc;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                port,
                                             }    );
        }
        #endregion



        #region Sequence_BeforeGoingOffline
        /// <summary>
        /// Same empty shape as the going-online sequence: it finishes on its first pass and throws
        /// for any other position.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_BeforeGoingOffline_Impl_fc00092b(SequenceContext context, StaticMainPort port)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition > 0)
            {
                throw new ExecutionFinishedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Unboxes the port from index 0 for the Impl. A different type there would make the cast
        /// throw InvalidCastException.
        /// </summary>
        [SynchronousExecutionAllowed]
        [SequenceImplementationFound]
        private void Sequence_BeforeGoingOffline_Proxy_fc00092b(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_BeforeGoingOffline_Impl_fc00092b(context, (StaticMainPort)(parameters[0]));
        }

        /// <summary>
        /// Entry point with the same context handling as Sequence_AfterGoingOnline. Only the port
        /// is packed.
        /// </summary>
        public void Sequence_BeforeGoingOffline(SequenceContext context, StaticMainPort port)
        {
            SequenceFunction function = Sequence_BeforeGoingOffline_Proxy_fc00092b;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                port,
                                             }    );
        }
        #endregion



        #region Sequence_PreUploadFromDevice
        /// <summary>
        /// Refreshes ModuleID through a child read, then copies the offline STD_ModuleID_1 into
        /// LocParam_ModuleID_1. Position 0 starts the child read. Position 1 is the re-entry after
        /// that read and skips straight to the copy. Anything above 1 is past the end.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_PreUploadFromDevice_Impl_a9466875(SequenceContext context, UploadDownloadPort port)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // Starts the module-ID read as a child of this context and yields. If
                // WaitForResponse(1) reports a wait, the port is stored back for the proxy and the
                // method returns, to be re-entered at position 1. Otherwise BreakAfterYield is set
                // and the copy runs in this same call.
                Sequence_Sync_STD_ModuleID(context.NewChild());
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.SequenceParameters[0] = port;
                    return;
                }
                context.BreakAfterYield = true;
            }


            // The copy works only on the offline dataset, whatever the child read's result was.
            ushort OfflineModuleID = ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_ModuleID_1.Value;
            ((OfflineDeviceModelDataset)OfflineDataset).Parameters.LocParam_ModuleID_1.Value =
                ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_ModuleID_1.Value;
            

            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound]
        [SynchronousExecutionAllowed]
        private void Sequence_PreUploadFromDevice_Proxy_a9466875(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_PreUploadFromDevice_Impl_a9466875(context, (UploadDownloadPort)(parameters[0]));
        }

        public void Sequence_PreUploadFromDevice(SequenceContext context, UploadDownloadPort port)
        {
            SequenceFunction function = Sequence_PreUploadFromDevice_Proxy_a9466875;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                port,
                                             }    );
        }
        #endregion



        #region Sequence_PostUploadFromDevice
        /// <summary>
        /// Runs a single pass. At position 0 it writes the offline values and sets a Success
        /// result; at any other position it pops the saved exception and then throws. The
        /// upload_canceled and upload_successful flags do not change what it does.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_PostUploadFromDevice_Impl_4012de22(SequenceContext context, UploadDownloadPort port, bool upload_canceled, bool upload_successful)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            CoDIAException exception;

            if (context.ExecutionPosition != 0)
            {
                exception = (CoDIAException)context.PopObject();
            }

            switch (context.ExecutionPosition)
            {
                case 0:
                    break;
                default:
                    throw new ExecutionFinishedException();
            }

            // Nothing after this can change the result from Success. The offline user level is set
            // to 0x80BF, the same value PreDownloadToDevice requires of the device's online level,
            // and the module ID is mirrored into the local parameter.
            exception = CoDIAException.Success;

            ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_UserLevel_1.Value = 0x80BF; // 32959
            ((OfflineDeviceModelDataset)OfflineDataset).Parameters.LocParam_ModuleID_1.Value =
                ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_ModuleID_1.Value;

           // Update Mass Switch (to indicate offline download changes)
            ((OfflineDeviceModelDataset)OfflineDataset).Parameters.MS_Unit_1_Local.Value =
                ((OfflineDeviceModelDataset)OfflineDataset).Parameters.MS_Unit_1.Value;

            context.SetSequenceResult(exception);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound]
        [SynchronousExecutionAllowed]
        private void Sequence_PostUploadFromDevice_Proxy_4012de22(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Unboxes the port and both flags from indices 0 to 2. The bool casts need boxed
            // bools, which the entry method supplies.
            Sequence_PostUploadFromDevice_Impl_4012de22(context, (UploadDownloadPort)(parameters[0]), (bool)(parameters[1]), (bool)(parameters[2]));
        }

        /// <summary>
        /// Packs the port and both flags in the order the proxy unpacks them.
        /// </summary>
        public void Sequence_PostUploadFromDevice(SequenceContext context, UploadDownloadPort port, bool upload_canceled, bool upload_successful)
        {
            SequenceFunction function = Sequence_PostUploadFromDevice_Proxy_4012de22;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                port,
                                                upload_canceled,
                                                upload_successful,
                                             }    );
        }
        #endregion



        #region Sequence_PreDownloadToDevice
        /// <summary>
        /// Decides whether a download may start and, if so, writes op code 0x8292 and polls until
        /// the device accepts it. Before that it reads the UDL status, user level, write-protection
        /// code and module ID. It refuses on a module-ID mismatch, a blocking status or a wrong
        /// user level. When the level is wrong, it first tries to unlock the device with the
        /// offline access code. Every failure sets DownloadError and shows an error message before
        /// the sequence finishes.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_PreDownloadToDevice_Impl_f9ea2ff2(SequenceContext context, UploadDownloadPort port)
        {
            // These locals live across waits. They are pushed onto the context when the sequence
            // suspends and popped on re-entry, so each one needs both a push and a matching pop.
            CoDIAException exception = default(CoDIAException);
            LocalizedStringValue message = default(LocalizedStringValue);

            ushort LocalOfflineModuleId = 0;
            ushort Password = 0;
            int i = 0;
            int n = 0;

            // Named steps start at 10 so they never clash with the numbers 1 to 9 passed to
            // WaitForResponse. Those are the only positions the method is re-entered at, which is
            // also why any position above 9 is rejected.
            const int PollUserLevel = 10;
            const int CheckUserLevel = 11;
            const int PollUDLStatus = 12;
            const int ReportResult = 13;

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // Pops run in the reverse of the push order at the suspend exit: n was pushed last, so
            // it comes off first. Changing one list without the other would cast values into the
            // wrong locals.
            if (context.ExecutionPosition != 0)
            {
                n = (int)context.PopObject();
                i = (int)context.PopObject();
                Password = (ushort)context.PopObject();
                LocalOfflineModuleId = (ushort)context.PopObject();
                message = (LocalizedStringValue)context.PopObject();
                exception = (CoDIAException)context.PopObject();
            }

            if (context.ExecutionPosition > 9)
            {
                throw new ExecutionFinishedException();
            }

            // The loop runs steps within this call until one waits on a child or the sequence
            // finishes. step starts at the re-entry position, which is 0 on the first call.
            int step = context.ExecutionPosition;
            bool suspended = false;
            bool finished = false;

            while (!suspended && !finished)
            {
                switch (step)
                {
                    // Step 0 resets the result and refreshes UDLStatus. Steps 0 to 3 each start
                    // one child read and continue at the next step number, so all four fields are
                    // current by step 4.
                    case 0:
                        exception = CoDIAException.Success;
                        message = new LocalizedStringValue();
                        Sequence_Sync_UDLStatus(context.NewChild());
                        context.Yield();
                        if (context.WaitForResponse(1))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 1;
                        break;

                    case 1:
                        Sequence_Sync_UserLevel(context.NewChild());
                        context.Yield();
                        if (context.WaitForResponse(2))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 2;
                        break;

                    case 2:
                        Sequence_Sync_PasswordIsDefined(context.NewChild());
                        context.Yield();
                        if (context.WaitForResponse(3))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 3;
                        break;

                    case 3:
                        Sequence_Sync_STD_ModuleID(context.NewChild());
                        context.Yield();
                        if (context.WaitForResponse(4))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 4;
                        break;

                    // The checks run in a fixed order: module ID, then a blocking status, then
                    // user level. Only the first failure is reported. For example, a matching
                    // module ID, status 0x0000 and level 0x80BF skip the unlock and go straight to
                    // CheckUserLevel.
                    case 4:
                        // Check the access level of the connected device
                        LocalOfflineModuleId = ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_ModuleID_1.Value;
                        ((OfflineDeviceModelDataset)OfflineDataset).Parameters.LocParam_ModuleID_1.Value =
                            ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_ModuleID_1.Value;

                        // ModuleID holds whatever the online dataset had even if the read in step
                        // 3 failed, because the read sequence only logs failures.
                        if (ModuleID != LocalOfflineModuleId)
                        {
                            exception = new CoDIAException("Cannot start download. Wrong ModuleID is detected");
                            message = new LocalizedStringValue("DeviceModelResources", "DownloadNotPossibleDeviceLocked", "f3dfad43-9dd3-726c-855c-8b4962a97b9b", "Cannot start download. Wrong ModuleID is detected", "-", new object[0]);
                            DownloadError = true;
                            step = ReportResult;
                        }
                        else if (UDLStatus == 0x805F || UDLStatus == 0x8158)
                        {
                            // 0x805F blocks the start here, while the same value after the op-code
                            // write counts as acceptance in step 8.
                            exception = new CoDIAException("Cannot start download. Another download is active");
                            message = new LocalizedStringValue("DeviceModelResources", "DownloadNotPossibleDeviceLocked", "f3dfad43-9dd3-726c-855c-8b4962a97b9b", "Download is not possible. Device is locked (Wrong User Level).", "-", new object[0]);
                            DownloadError = true;
                            step = ReportResult;
                        }
                        else if (UserLevel != 0x80BF) 
                        {
                            // Device is in wrong User Level 

                            //Read Password from Std_AccessCode 
                            Password = ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_AccessCode_1.Value;

                            // Set Std_AccessCode = Password
                            Sequence_Set_OfflinePassword(context.NewChild(), Password);
                            // The value in the offline STD_AccessCode_1 has just been sent to the
                            // device as its access code. The sequence continues at step 5, which
                            // starts polling the level, and the write's result is not looked at.
                            context.Yield();
                            if (context.WaitForResponse(5))
                            {
                                suspended = true;
                                break;
                            }
                            context.BreakAfterYield = true;
                            step = 5;
                        }
                        else
                        {
                            // The level is already 0x80BF, so no unlock and no polling are needed.
                            step = CheckUserLevel;
                        }
                        break;

                    case 5:
                        // Check if device is unlocked
                        i = 0;
                        // i bounds the level polling and is a saved local, so it survives the
                        // waits between reads.
                        step = PollUserLevel;
                        break;

                    case PollUserLevel:
                        Sequence_Sync_UserLevel(context.NewChild());
                        context.Yield();
                        if (context.WaitForResponse(6))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 6;
                        break;

                    // The level is re-read only while it reads 0x80F6 and i is at most 10. Since i
                    // is 1 after the first read, at most 11 reads happen, and any other value
                    // stops polling at once. No wait is added between reads here, and the final
                    // level is judged in CheckUserLevel.
                    case 6:
                        i++;
                        if (UserLevel == 0x80F6 && i <= 10)
                        {
                            step = PollUserLevel;
                        }
                        else
                        {
                            step = CheckUserLevel;
                        }
                        break;

                    // Reached either directly from step 4 or after polling. Any level other than
                    // 0x80BF now fails the start; otherwise op code 0x8292 is written and the
                    // sequence continues at step 7.
                    case CheckUserLevel:
                        // Device has the correct UserLevel

                        if (UserLevel != 0x80BF)
                        {
                            exception = new CoDIAException("Cannot start download. Wrong User level.");
                            message = new LocalizedStringValue("DeviceModelResources", "DownloadNotPossibleDeviceLocked", "f3dfad43-9dd3-726c-855c-8b4962a97b9b", "Download is not possible. Device is locked (Wrong User Level).", "-", new object[0]);
                            DownloadError = true;
                            step = ReportResult;
                            break;
                        }

                        //Start offline download
                        n = 0;
                        exception = CoDIAException.Success;
                        // The write of 0x8292 is judged in step 7, and the device's answer to it
                        // in step 8.
                        Sequence_Set_UDLOperationCode(context.NewChild(), 0x8292);
                        context.Yield();
                        if (context.WaitForResponse(7))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 7;
                        break;

                    case 7:
                        // Operation Code has been written

                        if (!context.ExecutionResult.Result.IsSuccessful())
                        {
                            // A failed write is reported as a failed start of the download.
                            exception = new CoDIAException("Cannot set download mode. Download not started.");
                            message = new LocalizedStringValue("DeviceModelResources", "DownloadFailed", "dbbfd0ad-ace4-e4d2-c31e-77459290a5b5", "Download failed", "-", new object[0]);
                            DownloadError = true;
                            step = ReportResult;
                            break;
                        }

                        // Check, if download flag was accepted 
                        n = 0;
                        // n starts again at 0 so the status poll below gets its full count.
                        step = PollUDLStatus;
                        break;

                    case PollUDLStatus:
                        Sequence_Sync_UDLStatus(context.NewChild());
                        context.Yield();
                        if (context.WaitForResponse(8))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 8;
                        break;

                    case 8:
                        // The status is re-read while it reads 0x8157, for at most 20 reads: n is
                        // 1 after the first read, and polling stops when n reaches 20. Only the
                        // acceptance branch below leaves DownloadError false.
                        n++;
                        if (UDLStatus == 0x8157 && n < 20)
                        {
                            step = PollUDLStatus;
                            break;
                        }

                        // Only a successful read of this status counts as acceptance. A failed read,
                        // or any other final status including 0x8157 after the poll limit, is
                        // treated as not started.
                        if (context.ExecutionResult.Result.IsSuccessful() && UDLStatus == 0x805F)
                        {
                            // Download flag has been accepted by the device
                            exception = CoDIAException.Success;
                            DownloadError = false;
                        }
                        else
                        {
                            exception = new CoDIAException("Download not started.");
                            context.SetSequenceResult(new CoDIAException("Cannot set download mode. Device did not accept download flag. Download not started."));
                            message = new LocalizedStringValue("DeviceModelResources", "DownloadFailed", "dbbfd0ad-ace4-e4d2-c31e-77459290a5b5", "Download failed", "-", new object[0]);
                            DownloadError = true;
                        }
                        step = ReportResult;
                        break;

                    case ReportResult:
                        // A success ends the sequence without any message. Otherwise the stored
                        // message is sent through MainPort's messaging server with an empty
                        // LocalizedStringValue as its first text, and the sequence continues at
                        // step 9 once that request is answered.
                        if (exception.IsSuccess())
                        {
                            finished = true;
                            break;
                        }

                        MainPort.MessagingServer.ShowErrorMessageRequest(context.RequestIdentifier, new LocalizedStringValue(), message);
                        context.Yield();
                        if (context.WaitForResponse(9))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 9;
                        break;

                    case 9:
                        // DownloadError is set again after the message, so every reported error
                        // leaves it true for PostDownloadToDevice.
                        DownloadError = true;
                        finished = true;
                        break;
                }
            }

            // The push order mirrors the pop order at entry. The port is put back in
            // SequenceParameters[0] so the proxy can pass it again on re-entry.
            if (suspended)
            {
                context.PushObject(exception);
                context.PushObject(message);
                context.PushObject(LocalOfflineModuleId);
                context.PushObject(Password);
                context.PushObject(i);
                context.PushObject(n);
                context.SequenceParameters[0] = port;
                return;
            }

            // Reached only once finished is set. The last value of exception becomes the sequence
            // result.
            context.SetSequenceResult(exception);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound]
        [SynchronousExecutionAllowed]
        private void Sequence_PreDownloadToDevice_Proxy_f9ea2ff2(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Unboxes the port from index 0, the only parameter this sequence takes.
            Sequence_PreDownloadToDevice_Impl_f9ea2ff2(context, (UploadDownloadPort)(parameters[0]));
        }

        /// <summary>
        /// Packs only the port, which the proxy reads back from index 0.
        /// </summary>
        public void Sequence_PreDownloadToDevice(SequenceContext context, UploadDownloadPort port)
        {
            SequenceFunction function = Sequence_PreDownloadToDevice_Proxy_f9ea2ff2;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                port,
                                             }    );
        }
        #endregion



        #region Sequence_PostDownloadToDevice
        /// <summary>
        /// Completes a download unless DownloadError is set. It writes op code 0x815A, waits, reads
        /// the UDL status and answers it with a follow-up op code, mapping the status to success,
        /// warning or failure. It then resets the device access code if the write-protection value
        /// read earlier was non-zero. Every path ends in PreparationsDone, which zeroes the offline
        /// access code and clears DownloadError before any error is shown. The two bool flags are
        /// only carried along for re-entry.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_PostDownloadToDevice_Impl_f1d9d9f5(SequenceContext context, UploadDownloadPort port, bool download_canceled, bool download_successful)
        {
            // Saved across waits in the order exception, message, status, and popped in reverse.
            CoDIAException exception = default(CoDIAException);
            LocalizedStringValue message = default(LocalizedStringValue);
            ushort status = 0;

            // WriteAccessCode and PreparationsDone are never passed to WaitForResponse. Re-entry
            // positions run from 1 to 8, so anything above 8 is rejected.
            const int WriteAccessCode = 9;
            const int PreparationsDone = 10;


            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition != 0)
            {
                status = (ushort)context.PopObject();
                message = (LocalizedStringValue)context.PopObject();
                exception = (CoDIAException)context.PopObject();
            }

            if (context.ExecutionPosition > 8)
            {
                throw new ExecutionFinishedException();
            }

            int step = context.ExecutionPosition;
            bool suspended = false;
            bool finished = false;

            while (!suspended && !finished)
            {
                switch (step)
                {
                    case 0:
                        exception = CoDIAException.Success;
                        message = new LocalizedStringValue();

                        // A failed start skips the completion op code, the wait, the status read
                        // and the access-code reset, and goes straight to cleanup.
                        if (DownloadError)
                        {
                            step = PreparationsDone;
                            break;
                        }

                        Sequence_Set_UDLOperationCode(context.NewChild(), 0x815A);
                        context.Yield();
                        if (context.WaitForResponse(1))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 1;
                        break;

                    case 1:
                        // The wait is UDL_VerificationDelay times 1000, which is 10000 with the
                        // default of 10.
                        Sequence_GenerateProgressWaitForDevice(context.NewChild(), UDL_VerificationDelay * 1000);
                        context.Yield();
                        if (context.WaitForResponse(2))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 2;
                        break;

                    case 2:
                        Sequence_Sync_UDLStatus(context.NewChild());
                        context.Yield();
                        if (context.WaitForResponse(3))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 3;
                        break;

                    // ExecutionResult is the status read from step 2. If that read failed, the
                    // download is reported as failed and everything up to PreparationsDone is
                    // skipped, including the access-code reset.
                    case 3:
                        if (!context.ExecutionResult.Result.IsSuccessful())
                        {
                            exception = new CoDIAException("Download failed.");
                            message = new LocalizedStringValue("DeviceModelResources", "DownloadFailed", "dbbfd0ad-ace4-e4d2-c31e-77459290a5b5", "Download failed", "-", new object[0]);
                            step = PreparationsDone;
                            break;
                        }

                        status = UDLStatus;
                        // Three statuses each get a follow-up op code and are resolved in steps 4,
                        // 5 and 6. For example, 0x8063 writes 0x8159 and continues at step 5,
                        // which reports warnings. Any other status writes nothing and goes to
                        // WriteAccessCode as a failure.
                        switch (status)
                        {
                            case 0x8061:
                                Sequence_Set_UDLOperationCode(context.NewChild(), 0x82B6);
                                step = 4;
                                break;

                            case 0x8063:
                                Sequence_Set_UDLOperationCode(context.NewChild(), 0x8159);
                                step = 5;
                                break;

                            case 0x8060:
                                Sequence_Set_UDLOperationCode(context.NewChild(), 0x8159);
                                step = 6;
                                break;

                            default:
                                exception = new CoDIAException("Download failed.");
                                context.SetSequenceResult(new CoDIAException("Cannot set download mode. Device reports error."));
                                message = new LocalizedStringValue("DeviceModelResources", "DownloadFailed", "dbbfd0ad-ace4-e4d2-c31e-77459290a5b5", "Download failed", "-", new object[0]);
                                step = WriteAccessCode;
                                break;
                        }

                        // The three known statuses share this wait. step already holds the
                        // re-entry position, so if the wait does not suspend, the loop simply
                        // continues at that step.
                        if (step != WriteAccessCode)
                        {
                            context.Yield();
                            if (context.WaitForResponse(step))
                            {
                                suspended = true;
                                break;
                            }
                            context.BreakAfterYield = true;
                        }
                        break;

                    // The outcome comes from the status read in step 2, not from the result of the
                    // follow-up op-code write.
                    case 4:
                        exception = CoDIAException.Success;
                        step = WriteAccessCode;
                        break;

                    case 5:
                        // A warning is not Success, so PreparationsDone shows it as an error
                        // message.
                        exception = new CoDIAException("Download completed with warnings.");
                        message = new LocalizedStringValue("DeviceModelResources", "DownloadTerminatedWithWarnings", "4d36252d-234f-5d4b-340a-e0d4ccec0621", "Download terminated with warnings", "-", new object[0]);
                        step = WriteAccessCode;
                        break;

                    case 6:
                        exception = new CoDIAException("Download failed.");
                        message = new LocalizedStringValue("DeviceModelResources", "DownloadFailed", "dbbfd0ad-ace4-e4d2-c31e-77459290a5b5", "Download failed", "-", new object[0]);
                        step = WriteAccessCode;
                        break;

                    case WriteAccessCode:
                        // Reset the access code if the device is password protected
                        if (PasswordIsDefined == 0x0000)
                        {
                            step = PreparationsDone;
                            break;
                        }

                        // Writes 0 as the device access code and continues at step 7. This happens
                        // after success, warning and failure alike; only a failed status read or a
                        // set DownloadError skips it.
                        Sequence_Set_OfflinePassword(context.NewChild(), 0);
                        context.Yield();
                        if (context.WaitForResponse(7))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 7;
                        break;

                    case 7:
                        // The access-code write's result is not examined.
                        step = PreparationsDone;
                        break;

                    // Cleanup runs on every path, including a skipped completion. DownloadError is
                    // cleared before the outcome is judged, so a later PostDownloadToDevice runs
                    // its completion steps unless a new start fails.
                    case PreparationsDone:

                        ((OfflineDeviceModelDataset)OfflineDataset).Parameters.STD_AccessCode_1.Value = 0x0;

                        DownloadError = false;

                        if (exception.IsSuccess())
                        {
                            finished = true;
                            break;
                        }

                        MainPort.MessagingServer.ShowErrorMessageRequest(context.RequestIdentifier, new LocalizedStringValue(), message);
                        context.Yield();
                        if (context.WaitForResponse(8))
                        {
                            suspended = true;
                            break;
                        }
                        context.BreakAfterYield = true;
                        step = 8;
                        break;

                    case 8:
                        finished = true;
                        break;
                }
            }

            // Saves the three locals in the reverse of the entry pops and stores all three
            // parameters back for the proxy.
            if (suspended)
            {
                context.PushObject(exception);
                context.PushObject(message);
                context.PushObject(status);
                context.SequenceParameters[0] = port;
                context.SequenceParameters[1] = download_canceled;
                context.SequenceParameters[2] = download_successful;
                return;
            }

            context.SetSequenceResult(exception);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;

        }

        [SequenceImplementationFound]
        [SynchronousExecutionAllowed]
        private void Sequence_PostDownloadToDevice_Proxy_f1d9d9f5(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Unboxes the port and both download flags from indices 0 to 2, as packed by the entry
            // method.
            Sequence_PostDownloadToDevice_Impl_f1d9d9f5(context, (UploadDownloadPort)(parameters[0]), (bool)(parameters[1]), (bool)(parameters[2]));
        }

        /// <summary>
        /// Packs the port and both flags in the order the proxy reads them.
        /// </summary>
        public void Sequence_PostDownloadToDevice(SequenceContext context, UploadDownloadPort port, bool download_canceled, bool download_successful)
        {
            SequenceFunction function = Sequence_PostDownloadToDevice_Proxy_f1d9d9f5;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                port,
                                                download_canceled,
                                                download_successful,
                                             }    );
        }
        #endregion

        #region EXTENDED SEQUENCES


        #region Sequence_Sync_STD_ModuleID
        /// <summary>
        /// Reads the single data object Parameters.STD_ModuleID_1 from the device and copies the
        /// online dataset's value into ModuleID. Position 0 sends the read, position 1 is the
        /// re-entry after the response, and anything above 1 throws. A failed read is only logged,
        /// and ModuleID still takes whatever value the online dataset holds.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_Sync_STD_ModuleID_Impl_128bc935(SequenceContext context)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            // The server and the reference array are kept across the wait. They are pushed server
            // first, so the array is popped first on re-entry.
            CachedDataAccessService.IDataAccessServerCached server_1 = null;
            DataReference[] data_references = null;

            if (context.ExecutionPosition != 0)
            {
                data_references = (DataReference[])context.PopObject();
                server_1 = (CachedDataAccessService.IDataAccessServerCached)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // The online server must implement the cached interface. Otherwise the as cast
                // gives null and the request call throws NullReferenceException.
                server_1 = DataAccessServerOnline as CachedDataAccessService.IDataAccessServerCached;

                data_references = new DataReference[]  {
                                        new DataReference(new DataObjectReferenceValue("Parameters.STD_ModuleID_1"), (int) 0),
                                 };

                server_1.ReadDataObjectsDirectlyRequest(context.RequestIdentifier, data_references);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(server_1);
                    context.PushObject(data_references);
                    return;
                }
                context.BreakAfterYield = true;
            }

            // Reached both when the response arrived within the same call and on re-entry at
            // position 1.
            ModuleID = ((OnlineDeviceModelDatasetSession)OnlineDataset).Parameters.STD_ModuleID_1.Value;

            if (!context.ExecutionResult.Result.IsSuccessful())
            {
                global::CoDIA.Infrastructure.Logging.Log.Error(this, "Could not read STD_ModuleID_1", context.ExecutionResult.Result.ResponseCode);
            }


            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound]
        private void Sequence_Sync_STD_ModuleID_Proxy_128bc935(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // This sequence takes no parameters, so only the context is forwarded.
            Sequence_Sync_STD_ModuleID_Impl_128bc935(context);
        }

        /// <summary>
        /// Private entry used as a child of the pre-upload and pre-download sequences. It passes an
        /// empty parameter array.
        /// </summary>
        private void Sequence_Sync_STD_ModuleID(SequenceContext context)
        {
            SequenceFunction function = Sequence_Sync_STD_ModuleID_Proxy_128bc935;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                             }    );
        }
        #endregion

        #region Sequence_Sync_PasswordIsDefined
        /// <summary>
        /// Same read shape as the module-ID sequence, for STD_DeviceWriteProtectionCode_1. The
        /// value lands in PasswordIsDefined, which PostDownloadToDevice tests against zero.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_Sync_PasswordIsDefined_Impl_b1940628(SequenceContext context)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            CachedDataAccessService.IDataAccessServerCached server_1 = null;
            DataReference[] data_references = null;

            if (context.ExecutionPosition != 0)
            {
                data_references = (DataReference[])context.PopObject();
                server_1 = (CachedDataAccessService.IDataAccessServerCached)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                server_1 = DataAccessServerOnline as CachedDataAccessService.IDataAccessServerCached;

                data_references = new DataReference[]  {
                                        new DataReference(new DataObjectReferenceValue("Parameters.STD_DeviceWriteProtectionCode_1"), (int) 0),
                                 };

                server_1.ReadDataObjectsDirectlyRequest(context.RequestIdentifier, data_references);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(server_1);
                    context.PushObject(data_references);
                    return;
                }
                context.BreakAfterYield = true;
            }

            // Copied even when the read failed, with only a log entry to mark it.
            PasswordIsDefined = ((OnlineDeviceModelDatasetSession)OnlineDataset).Parameters.STD_DeviceWriteProtectionCode_1.Value;

            if (!context.ExecutionResult.Result.IsSuccessful())
            {
                global::CoDIA.Infrastructure.Logging.Log.Error(this, "Could not read STD_DeviceWriteProtectionCode_1", context.ExecutionResult.Result.ResponseCode);
            }


            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound]
        private void Sequence_Sync_PasswordIsDefined_Proxy_b1940628(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Sync_PasswordIsDefined_Impl_b1940628(context);
        }

        /// <summary>
        /// Called only from step 2 of PreDownloadToDevice.
        /// </summary>
        private void Sequence_Sync_PasswordIsDefined(SequenceContext context)
        {
            SequenceFunction function = Sequence_Sync_PasswordIsDefined_Proxy_b1940628;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                             }    );
        }
        #endregion

        #region Sequence_Sync_UserLevel
        /// <summary>
        /// Reads STD_UserLevel_1 into UserLevel. PreDownloadToDevice runs it once in step 1 and
        /// again on each pass of its level poll, so the field holds the latest read, or the
        /// dataset's value if that read failed.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_Sync_UserLevel_Impl_2ec1e92d(SequenceContext context)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            CachedDataAccessService.IDataAccessServerCached server_1 = null;
            DataReference[] data_references = null;

            if (context.ExecutionPosition != 0)
            {
                data_references = (DataReference[])context.PopObject();
                server_1 = (CachedDataAccessService.IDataAccessServerCached)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                server_1 = DataAccessServerOnline as CachedDataAccessService.IDataAccessServerCached;

                data_references = new DataReference[]  {
                                        new DataReference(new DataObjectReferenceValue("Parameters.STD_UserLevel_1"), (int) 0),
                                 };

                server_1.ReadDataObjectsDirectlyRequest(context.RequestIdentifier, data_references);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(server_1);
                    context.PushObject(data_references);
                    return;
                }
                context.BreakAfterYield = true;
            }

            UserLevel = ((OnlineDeviceModelDatasetSession)OnlineDataset).Parameters.STD_UserLevel_1.Value;

            if (!context.ExecutionResult.Result.IsSuccessful())
            {
                global::CoDIA.Infrastructure.Logging.Log.Error(this, "Could not read STD_UserLevel_1", context.ExecutionResult.Result.ResponseCode);
            }


            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound]
        private void Sequence_Sync_UserLevel_Proxy_2ec1e92d(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Sync_UserLevel_Impl_2ec1e92d(context);
        }

        /// <summary>
        /// Private entry with an empty parameter array. It is started as a child from the two
        /// user-level reads in PreDownloadToDevice.
        /// </summary>
        private void Sequence_Sync_UserLevel(SequenceContext context)
        {
            SequenceFunction function = Sequence_Sync_UserLevel_Proxy_2ec1e92d;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                             }    );
        }
        #endregion

        #region Sequence_Set_OfflinePassword
        /// <summary>
        /// Writes the given value to Parameters.STD_AccessCode_1 through the online server as a
        /// 16-bit value. Position 0 sends the write and position 1 is the re-entry after the
        /// response. A failed write is logged but not raised, and neither caller checks
        /// ExecutionResult afterwards.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_Set_OfflinePassword_Impl_a33ce6e6(SequenceContext context, ushort opcode)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            DataAccessService.WriteRequestData[] write_data = null;

            if (context.ExecutionPosition != 0)
            {
                write_data = (DataAccessService.WriteRequestData[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // The array is built on the first pass and kept across the wait, with the value
                // stored in SequenceParameters[0] for the proxy.
                write_data = new DataAccessService.WriteRequestData[]  {
                                    new DataAccessService.WriteRequestData(new DataObjectReferenceValue("Parameters.STD_AccessCode_1"), (int) 0, new U16Value(opcode)),
                              };
                DataAccessServerOnline.WriteDataObjectsRequest(context.RequestIdentifier, write_data);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(write_data);
                    context.SequenceParameters[0] = opcode;
                    return;
                }
                context.BreakAfterYield = true;
            }

            if (!context.ExecutionResult.Result.IsSuccessful())
            {
                global::CoDIA.Infrastructure.Logging.Log.Error(this, "Could not write the access code", context.ExecutionResult.Result.ResponseCode);
            }


            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound]
        private void Sequence_Set_OfflinePassword_Proxy_a33ce6e6(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // The value was boxed as a ushort by the entry method, so this unboxing cast matches.
            // A literal such as the 0 passed by PostDownloadToDevice becomes a ushort through the
            // parameter type first.
            Sequence_Set_OfflinePassword_Impl_a33ce6e6(context, (ushort)(parameters[0]));
        }

        /// <summary>
        /// Packs the single value the proxy unboxes from index 0.
        /// </summary>
        private void Sequence_Set_OfflinePassword(SequenceContext context, ushort opcode)
        {
            SequenceFunction function = Sequence_Set_OfflinePassword_Proxy_a33ce6e6;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                opcode,
                                             }    );
        }
        #endregion

        #region Sequence_Set_UDLOperationCode
        /// <summary>
        /// Writes an op code to Parameters.STD_UDLOperationCode_1 in the same way as the
        /// access-code write. PreDownloadToDevice checks this write's ExecutionResult in step 7;
        /// PostDownloadToDevice does not.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_Set_UDLOperationCode_Impl_3c278f02(SequenceContext context, ushort opcode)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            DataAccessService.WriteRequestData[] write_data = null;

            if (context.ExecutionPosition != 0)
            {
                write_data = (DataAccessService.WriteRequestData[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                write_data = new DataAccessService.WriteRequestData[]  {
                                    new DataAccessService.WriteRequestData(new DataObjectReferenceValue("Parameters.STD_UDLOperationCode_1"), (int) 0, new U16Value(opcode)),
                              };
                DataAccessServerOnline.WriteDataObjectsRequest(context.RequestIdentifier, write_data);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(write_data);
                    context.SequenceParameters[0] = opcode;
                    return;
                }
                context.BreakAfterYield = true;
            }

            if (!context.ExecutionResult.Result.IsSuccessful())
            {
                global::CoDIA.Infrastructure.Logging.Log.Error(this, "Could not write the UDLOpCode", context.ExecutionResult.Result.ResponseCode);
            }


            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound]
        [SynchronousExecutionAllowed]
        private void Sequence_Set_UDLOperationCode_Proxy_3c278f02(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Set_UDLOperationCode_Impl_3c278f02(context, (ushort)(parameters[0]));
        }

        /// <summary>
        /// Called with 0x8292 before a download, and with 0x815A, 0x82B6 or 0x8159 after one.
        /// </summary>
        private void Sequence_Set_UDLOperationCode(SequenceContext context, ushort opcode)
        {
            SequenceFunction function = Sequence_Set_UDLOperationCode_Proxy_3c278f02;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                                opcode,
                                             }    );
        }
        #endregion

        #region Sequence_Sync_UDLStatus
        /// <summary>
        /// Reads STD_UDLStatus_1 into UDLStatus. It is the only read sequence whose outcome callers
        /// check: step 8 of PreDownloadToDevice and step 3 of PostDownloadToDevice test
        /// ExecutionResult before using the field.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_Sync_UDLStatus_Impl_02b210c3(SequenceContext context)
        {

            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            CachedDataAccessService.IDataAccessServerCached server_1 = null;
            DataReference[] data_references = null;

            if (context.ExecutionPosition != 0)
            {
                data_references = (DataReference[])context.PopObject();
                server_1 = (CachedDataAccessService.IDataAccessServerCached)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                server_1 = DataAccessServerOnline as CachedDataAccessService.IDataAccessServerCached;

                data_references = new DataReference[]  {
                                        new DataReference(new DataObjectReferenceValue("Parameters.STD_UDLStatus_1"), (int) 0),
                                 };

                server_1.ReadDataObjectsDirectlyRequest(context.RequestIdentifier, data_references);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(server_1);
                    context.PushObject(data_references);
                    return;
                }
                context.BreakAfterYield = true;
            }

            // Copied even after a failed read. The callers that check ExecutionResult then replace
            // it with a failure of their own.
            UDLStatus = ((OnlineDeviceModelDatasetSession)OnlineDataset).Parameters.STD_UDLStatus_1.Value;

            if (!context.ExecutionResult.Result.IsSuccessful())
            {
                global::CoDIA.Infrastructure.Logging.Log.Error(this, "Could not read UDLStatus", context.ExecutionResult.Result.ResponseCode);
            }


            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound]
        [SynchronousExecutionAllowed]
        private void Sequence_Sync_UDLStatus_Proxy_02b210c3(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_Sync_UDLStatus_Impl_02b210c3(context);
        }

        /// <summary>
        /// Started as a child from three places: step 0 and the status poll of PreDownloadToDevice,
        /// and step 2 of PostDownloadToDevice.
        /// </summary>
        private void Sequence_Sync_UDLStatus(SequenceContext context)
        {
            SequenceFunction function = Sequence_Sync_UDLStatus_Proxy_02b210c3;

            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = function;

            CoRoutine.ExecuteSequence(context, new object[]
                                             {
                                             }    );
        }
    #endregion


        #endregion


    }
}
