using la.atdeccAutomation.AutomationController;
using System;
using System.Collections;
using System.Collections.Generic;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity.model;
#if NETFRAMEWORK
using System.Net.NetworkInformation;
#else
using System.Net.NetworkInformation;
#endif
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using System.Threading;
using la.avdecc.entity;
using la.atdeccAutomation.AutomationController.Entity.Component;
using la.atdeccAutomation.AutomationController.Enum.NetworkProtocol;
using la.controller;
using ControllerServiceModel;
using Identification = la.avdecc.entity.model.Identification;


namespace DrasaZa
{
	using ControllerServiceModel.Exceptions;
	using la.avdecc;
	using la.avdecc.entity;
	using la.avdecc.entity.model;
	using System;
	using System.Buffers.Binary;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Threading.Tasks;
	using ControllerServiceModel;
	using ControllerServiceModel.Datastore.Model;
	using ControllerServiceModel.Enums;
	using ControllerServiceModel.Enums.Media;
	using la.atdeccAutomation.AutomationController;
	using la.atdeccAutomation.AutomationController.Entity.Component;
	using la.atdeccAutomation.info;
	using la.avdecc.controller;
	using NLog;
	using Sentry;
	using AemCommandStatus = la.avdecc.entity.LocalEntity.AemCommandStatus;
	using ControlStatus = la.avdecc.entity.LocalEntity.ControlStatus;
	using MvuCommandStatus = la.avdecc.entity.LocalEntity.MvuCommandStatus;

	/// <summary>
	/// Main class wrapping the AVDECC Controller.
	/// </summary>
	public abstract partial class LaController : la.atdeccAutomation.AutomationController.Observer, ControllerService.IOnlineStatus, ILaController, IDisposable
	{
		private static IEnumerable<IAvdeccConnection> CheckListenerStreamSinkIndexForConnections(ref int next, ref int exit, ref int handler, Exception i, ref fb m, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> p, ref ControlledEntityGuard s, ref ushort t, ref StreamInputConnectionInfo v, ref ulong ac, ref ushort @as, ref ulong by, ref StreamIdentificationSet.StreamIdentificationSetEnumerator cd, ref StreamIdentification cm, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator cs, ref StreamIdentification @do, ref StreamIdentification ex, ref AvdeccConnectionType @if, ref StreamIdentification @in, ref StreamIdentification @is, ref Action<ControlledEntity, ushort, ControlStatus> la, ref object mo, LaController on, ulong @or, Controller si, bool sr)
		{
            next = (t < s.getEntity().getListenerStreamSinks() ? 1 : 0) * -4 + 151;
            IEnumerable<IAvdeccConnection> ala = default;

            return ala;
        }
        private static IEnumerable<IAvdeccConnection> GetEmptyConnectionList(ref int next, ref int exit, ref int handler, LaController i, ulong m, bool p)
        {
            List<IAvdeccConnection> s = new List<IAvdeccConnection>();
            exit = 0;
            return s;
        }
        private static bool ResetStreamIndexForCounters(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref bool p, ref ushort s, ref DefaultInterpolatedStringHandler t, ref object v, ref ushort ac, ref StreamOutputCounters @as, ref bool by, ref StreamOutputCounters.CounterType cd, ref StreamOutputCountersMilan12 cm, ref uint cs, ref uint @do, ref StreamOutputCounters17221 ex, ref uint @if, ref uint @in, ref StreamOutputCountersMilanSignalPresence @is, ref uint la, ref uint mo, ref DefaultInterpolatedStringHandler on, Controller @or, ulong si, LaController sr)
		{
			ushort @add = 0;
			s = @add;
            next = 188;
            bool ala = default;

            return ala;
        }
        private static AvdeccConnectionType GetDefaultConnectionType(ref int next, ref int exit, ref int handler, ref AvdeccConnectionType i, ulong m)
        {
            AvdeccConnectionType p = (AvdeccConnectionType)1;
            i = p;
            AvdeccConnectionType s = i;
            exit = 0;
            return s;
        }
        private static bool IsControllerCreated(ref int next, ref int exit, ref int handler, LaController i)
        {
            bool m = i._controller != null;
            exit = 0;
            return m;
        }
        private static void LeaveActionHandler(ref int next, ref int exit, ref int handler, Exception i, ref bool m, LaController p, ulong s, Action t)
        {
            exit = 4;
        }
        private static void PrepareStreamNameRequest(ref int next, ref int exit, ref int handler, ref StreamNameRequest i, ref ushort? m, LaController p, ulong s, ushort t, string v)
		{
			i.waitHandle = new AutoResetEvent(false);
			i.ex = null;
			ushort? ac = p.GetCurrentConfigurationIndex(i.entityId);
			m = ac;
            int by;
            if (m.HasValue) by = 0; else
            by = 1;
            int @as = by * 2 + 90;
            next = @as;
        }

		private static void RegisterControllerObserver(ref int next, ref int exit, ref int handler, ref SafeControllerObserver i, ControllerObserver m, LaController p)
		{
			SafeControllerObserver s = new SafeControllerObserver(m);
			i = s;
            p._controllerObservers.Add(i);
            Controller t = p._controller;
            if (t == null)
            {
                exit = 0;
                return;
            }
            t.registerObserver(i);
            exit = 0;
        }
		private static ushort? AcquireEntityGuardForConfigurationIndex(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref ushort? p, ref ushort? s, LaController t, ulong v)
		{
            ControlledEntityGuard ac = t._controller.getControlledEntityGuard(new UniqueIdentifier(v));
            m = ac;
            next = 80;
            ushort? @as = default;
            return @as;
		}

        private static void CompleteDescriptorRequest(ref int next, ref int exit, ref int handler, ref fa i, ref object m, LaController p, ulong s, ushort t, ushort v)
        {
            exit = 0;
        }
        private static void RethrowCommandError(ref int next, ref int exit, ref int handler, ref fd i, ref DefaultInterpolatedStringHandler m, ref object p, LaController s, ulong t, ushort v, uint ac) => throw i.ex;

        private static bool ResetStreamOutputIndex(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref bool p, ref ushort s, ref DefaultInterpolatedStringHandler t, ref object v, ref ushort ac, ref StreamOutputCounters @as, ref bool by, ref StreamOutputCounters.CounterType cd, ref StreamOutputCountersMilan12 cm, ref uint cs, ref uint @do, ref StreamOutputCounters17221 ex, ref uint @if, ref uint @in, ref StreamOutputCountersMilanSignalPresence @is, ref uint la, ref uint mo, ref DefaultInterpolatedStringHandler on, Controller @or, ulong si, LaController sr)
        {
            ushort @add = 0;
            ac = @add;
            next = 208;
            bool ala = default;

            return ala;
        }
        private static void DisposeObserverEnumerator(ref int next, ref int exit, ref int handler, Exception i, ref bool? m, ref bool? p, ref List<SafeControllerObserver>.Enumerator s, ref ControllerObserver t, ref ApplicationException v, LaController ac, string @as)
        {
            s.Dispose();
            exit = 4;
        }
        private static void CompleteEntityRequest(ref int next, ref int exit, ref int handler, ref fj i, ref DefaultInterpolatedStringHandler m, ref object p, LaController s, ulong t, ulong v, string ac)
        {
            exit = 0;
        }
        private static bool CheckSerializationResult(ref int next, ref int exit, ref int handler, ref Flags i, ref DefaultInterpolatedStringHandler m, ref object p, ref SerializationError s, ref string t, ref SerializationError v, ref string ac, ref DefaultInterpolatedStringHandler @as, LaController by, bool cd, string cm)
        {
            int ex;
            if (v == SerializationError.NoError) ex = 0; else
                ex = 1;
            int cs = ex * 1 + 62;
            next = cs;
            bool @do = default;

            return @do;
        }
        private static void EnterObserverCleanupHandler(ref int next, ref int exit, ref int handler, Exception i, ref IEnumerator<SafeControllerObserver> m, ref ControllerObserver p, LaController s)
        {
            exit = 6;
            handler = 30;
        }
        private static void CheckExecutorRegistered(ref int next, ref int exit, ref int handler, ref DefaultInterpolatedStringHandler i, ref object m, ref string p, ref uint s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler v, string ac, LaController @as)
        {
            int cd;
            if (ExecutorManager.getInstance().isExecutorRegistered(@as._executorName)) cd = 0; else
                cd = 1;
            int by = cd * 1 + 16;
            next = by;
        }
        private static void CompleteEntityNameRequest(ref int next, ref int exit, ref int handler, ref EntityNameRequest i, ref object m, LaController p, ulong s, string t)
        {
            exit = 0;
        }
        private static bool LoadVirtualEntityFromJson(ref int next, ref int exit, ref int handler, ref Flags i, ref DeserializationError m, ref string p, ref DeserializationError s, ref string t, ref DefaultInterpolatedStringHandler v, ref object ac, LaController @as, bool by, string cd)
        {
            Flags cm = @as.GetJsonSerializerFlags(by);
            i = cm;
            @as._controller.loadVirtualEntityFromJson(cd, i).Deconstruct(out m, out p);
            DeserializationError cs = m;
            s = cs;
            string @do = p;
            t = @do;
            int ex = (s == DeserializationError.NoError ? 1 : 0) * 1 + 115;
            next = ex;
            bool @if = default;

            return @if;
        }
        private static Exception AssignLockedExceptionAndCheckHandle(ref int next, ref int exit, ref int handler, ref Exception i, ref DefaultInterpolatedStringHandler m, ref object p, ref DefaultInterpolatedStringHandler s, ref EntityLockedException t, MvuCommandStatus v, LaController ac, string @as, ulong by, AutoResetEvent cd)
        {
            Exception cm = t;
            i = cm;
            int ex;
            if (cd != null) ex = 0; else
                ex = 1;
            int cs = ex * 1 + 271;
            next = cs;
            Exception @do = default;

            return @do;
        }
        private static bool IsObserverRegistered(ref int next, ref int exit, ref int handler, LaController i, SafeControllerObserver m)
        {
            bool p = i._controller.isObserverRegistered(m);
            exit = 0;
            return p;
        }
        private static bool ReadStreamOutputCounters(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref bool p, ref ushort s, ref DefaultInterpolatedStringHandler t, ref object v, ref ushort ac, ref StreamOutputCounters @as, ref bool by, ref StreamOutputCounters.CounterType cd, ref StreamOutputCountersMilan12 cm, ref uint cs, ref uint @do, ref StreamOutputCounters17221 ex, ref uint @if, ref uint @in, ref StreamOutputCountersMilanSignalPresence @is, ref uint la, ref uint mo, ref DefaultInterpolatedStringHandler on, Controller @or, ulong si, LaController sr)
        {
            StreamOutputCounters @add = m.getStreamOutputNode(m.getCurrentConfigurationIndex(), ac).dynamicModel.counters;
            @as = @add;
            int alc;
            if (@as != null) alc = 0; else
                alc = 1;
            int ala = alc * 16 + 191;
            next = ala;
            bool alb = default;

            return alb;
        }
        private static void CompleteStep(ref int next, ref int exit, ref int handler, LaController i)
        {
            exit = 0;
        }
        private static IEnumerable<IAvdeccConnection> CheckEntityGuardForConnections(ref int next, ref int exit, ref int handler, Exception i, ref fb m, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> p, ref ControlledEntityGuard s, ref ushort t, ref StreamInputConnectionInfo v, ref ulong ac, ref ushort @as, ref ulong by, ref StreamIdentificationSet.StreamIdentificationSetEnumerator cd, ref StreamIdentification cm, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator cs, ref StreamIdentification @do, ref StreamIdentification ex, ref AvdeccConnectionType @if, ref StreamIdentification @in, ref StreamIdentification @is, ref Action<ControlledEntity, ushort, ControlStatus> la, ref object mo, LaController on, ulong @or, Controller si, bool sr)
        {
            int alb;
            if (s != null) alb = 0; else
                alb = 1;
            int @add = alb * 1 + 164;
            next = @add;
            IEnumerable<IAvdeccConnection> ala = default;

            return ala;
        }
        private static void CompleteObserverRemoval(ref int next, ref int exit, ref int handler, Exception i, ref bool? m, ref bool? p, ref List<SafeControllerObserver>.Enumerator s, ref ControllerObserver t, ref ApplicationException v, LaController ac, string @as)
        {
            exit = 0;
        }
        private static void SendStreamOutputNameAndWait(ref int next, ref int exit, ref int handler, ref ew i, ref ushort? m, LaController p, ulong s, ushort t, string v)
        {
            p._controller.setStreamOutputName(new UniqueIdentifier(i.entityId), m.Value, t, new AvdeccFixedString(v), i.abx);
            i.waitHandle.WaitOne();
            int @as;
            if (i.ex != null) @as = 0; else
                @as = 1;
            int ac = @as * 1 + 97;
            next = ac;
        }
        private static Task GetCompletedFirmwareUploadTask(ref int next, ref int exit, ref int handler, ref ff i, ref fh m, ref UniqueIdentifier p, ref int s, ref object t, LaController v, ulong ac, FirmwareUpgradeMemoryObject @as, byte[] by, IProgress<FirmwareUpgradeProgressData> cd, CancellationToken cm)
        {
            Task cs = Task.CompletedTask;
            exit = 0;
            return cs;
        }
        private static bool CheckControllerForSerialization(ref int next, ref int exit, ref int handler, ref Flags i, ref DefaultInterpolatedStringHandler m, ref object p, ref SerializationError s, ref string t, ref SerializationError v, ref string ac, ref DefaultInterpolatedStringHandler @as, LaController by, bool cd, string cm)
        {
            int ex;
            if (by._controller != null) ex = 0; else
                ex = 1;
            int cs = ex * 7 + 57;
            next = cs;
            bool @do = default;

            return @do;
        }
        private static ushort? CheckControllerForConfigurationIndex(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref ushort? p, ref ushort? s, LaController t, ulong v)
        {
            int by;
            if (t._controller != null) by = 0; else
                by = 1;
            int ac = by * 7 + 79;
            next = ac;
            ushort? @as = default;

            return @as;
        }
        private static void ClearActionResult(ref int next, ref int exit, ref int handler, Exception i, ref bool m, LaController p, ulong s, Action t)
        {
            bool v = false;
            m = v;
            next = 101;
        }
        private static Exception SignalAemCommandResult(ref int next, ref int exit, ref int handler, ref Exception i, ref DefaultInterpolatedStringHandler m, ref object p, ref DefaultInterpolatedStringHandler s, ref Exception t, AemCommandStatus v, LaController ac, string @as, ulong by, AutoResetEvent cd)
        {
            cd.Set();
            Exception cm = i;
            exit = 0;
            return cm;
        }
        private static void CheckObserverEnumerator(ref int next, ref int exit, ref int handler, Exception i, ref IEnumerator<SafeControllerObserver> m, ref ControllerObserver p, LaController s)
        {
            int v;
            if (m != null) v = 0; else
                v = 1;
            int t = v * 1 + 28;
            next = t;
        }
        private static ushort? CheckEntityGuardForConfigurationIndex(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref ushort? p, ref ushort? s, LaController t, ulong v)
        {
            int by;
            if (m != null) by = 0; else
                by = 1;
            int ac = by * 1 + 84;
            next = ac;
            ushort? @as = default;

            return @as;
        }

		private static IEnumerable<IAvdeccConnection> DisposeStreamIdentificationEnumerator(ref int next, ref int exit, ref int handler, Exception i, ref fb m, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> p, ref ControlledEntityGuard s, ref ushort t, ref StreamInputConnectionInfo v, ref ulong ac, ref ushort @as, ref ulong by, ref StreamIdentificationSet.StreamIdentificationSetEnumerator cd, ref StreamIdentification cm, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator cs, ref StreamIdentification @do, ref StreamIdentification ex, ref AvdeccConnectionType @if, ref StreamIdentification @in, ref StreamIdentification @is, ref Action<ControlledEntity, ushort, ControlStatus> la, ref object mo, LaController on, ulong @or, Controller si, bool sr)
		{
            ((IDisposable)cd).Dispose();
            exit = 1;
            IEnumerable<IAvdeccConnection> @add = default;

            return @add;
        }
        private static Task CheckFirmwareUploadError(ref int next, ref int exit, ref int handler, ref ff i, ref fh m, ref UniqueIdentifier p, ref int s, ref object t, LaController v, ulong ac, FirmwareUpgradeMemoryObject @as, byte[] by, IProgress<FirmwareUpgradeProgressData> cd, CancellationToken cm)
        {
            int ex;
            if (m.ex != null) ex = 0; else
                ex = 1;
            int cs = ex * 1 + 240;
            next = cs;
            Task @do = default;

            return @do;
        }
        private static Exception ClearAemCommandError(ref int next, ref int exit, ref int handler, ref Exception i, ref DefaultInterpolatedStringHandler m, ref object p, ref DefaultInterpolatedStringHandler s, ref Exception t, AemCommandStatus v, LaController ac, string @as, ulong by, AutoResetEvent cd)
        {
            Exception cm = null;
            t = cm;
            Exception cs = t;
            i = cs;
            int @if;
            if (cd != null) @if = 0; else
                @if = 1;
            int @do = @if * 1 + 289;
            next = @do;
            Exception ex = default;

            return ex;
        }
        private static IEnumerable<IAvdeccConnection> GetConnectionTupleEnumerator(ref int next, ref int exit, ref int handler, Exception i, ref fb m, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>> p, ref ControlledEntityGuard s, ref ushort t, ref StreamInputConnectionInfo v, ref ulong ac, ref ushort @as, ref ulong by, ref StreamIdentificationSet.StreamIdentificationSetEnumerator cd, ref StreamIdentification cm, ref List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator cs, ref StreamIdentification @do, ref StreamIdentification ex, ref AvdeccConnectionType @if, ref StreamIdentification @in, ref StreamIdentification @is, ref Action<ControlledEntity, ushort, ControlStatus> la, ref object mo, LaController on, ulong @or, Controller si, bool sr)
        {
            List<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>>.Enumerator @add = p.GetEnumerator();
            cs = @add;
            next = 167;
            IEnumerable<IAvdeccConnection> ala = default;

            return ala;
        }
        private static Exception CheckAemCommandLocked(ref int next, ref int exit, ref int handler, ref Exception i, ref DefaultInterpolatedStringHandler m, ref object p, ref DefaultInterpolatedStringHandler s, ref Exception t, AemCommandStatus v, LaController ac, string @as, ulong by, AutoResetEvent cd)
        {
            int cm = (v == AemCommandStatus.LockedByOther ? 1 : 0) * 5 + 277;
            next = cm;
            Exception cs = default;

            return cs;
        }
        private static Exception CreateEntityLockedException(ref int next, ref int exit, ref int handler, ref Exception i, ref DefaultInterpolatedStringHandler m, ref object p, ref DefaultInterpolatedStringHandler s, ref EntityLockedException t, MvuCommandStatus v, LaController ac, string @as, ulong by, AutoResetEvent cd)
        {
            EntityLockedException cm = new EntityLockedException(by);
            t = cm;
            next = 269;
            Exception cs = default;

            return cs;
        }
        private static Flags ReturnJsonSerializerFlags(ref int next, ref int exit, ref int handler, ref Flags i, bool m)
        {
            Flags p = i;
            exit = 0;
            return p;
        }

        [Serializable]
        private sealed class ConnectionConverter
        {
            public static ConnectionConverter Instance;
            public static Func<Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType>, AvdeccConnection> ToConnection;
            private static nint[] handles;

            private static AvdeccConnection CreateConnection(ref int next, ref int exit, ref int handler, ref StreamIdentification sourceStream, ref StreamIdentification sinkStream, Tuple<StreamIdentification, StreamIdentification, AvdeccConnectionType> tuple)
            {
                StreamIdentification s = tuple.Item2;
                sourceStream = s;
                StreamIdentification t = tuple.Item1;
                sinkStream = t;
                AvdeccConnection connection = new AvdeccConnection(sourceStream.entityID.getValue(), sourceStream.streamIndex, sinkStream.entityID.getValue(), sinkStream.streamIndex, tuple.Item3);
                exit = 0;
                return connection;
            }

            private static void InitializeInstance(ref int next, ref int exit, ref int handler)
            {
                Instance = new ConnectionConverter();
                exit = 1;
            }
        }

        private sealed class EntityNameRequest
        {
            public LaController owner;
            public ulong entityId;
            public Exception ex;
            public AutoResetEvent waitHandle;
            private static nint[] handles;
            static EntityNameRequest() => ContractOptionAttributeGenitive();
        }
        private sealed class EntityRequest
        {
            public LaController owner;
            public ulong entityId;
            public Exception ex;
            public AutoResetEvent waitHandle;
            private static nint[] handles;
            static EntityRequest() => LongPathIsMailNewsSave();
        }
        private sealed class DescriptorNameRequest
        {
            public LaController owner;
            public ulong entityId;
            public Exception ex;
            public AutoResetEvent waitHandle;
            private static nint[] handles;
            static DescriptorNameRequest() => SynchronoussetInherited();
        }
        private sealed class StreamNameRequest
        {
            public LaController owner;
            public ulong entityId;
            public Exception ex;
            public AutoResetEvent waitHandle;
            private static nint[] handles;
            static StreamNameRequest() => headLowRemotingSurrogateSelector();
        }
        private static void CreateDescriptorNameRequest(ref int next, ref int exit, ref int handler, ref DescriptorNameRequest i, ref ushort? m, ref object p, LaController s, ulong t, ushort v, string ac)
        {
            DescriptorNameRequest @as = new DescriptorNameRequest();
            i = @as;
            i.owner = s;
            i.entityId = t;
            int cd;
            if (s._controller != null) cd = 0; else
                cd = 1;
            int by = cd * 3 + 74;
            next = by;
        }
        private static void CheckCounterRequestError(ref int next, ref int exit, ref int handler, ref fd i, ref DefaultInterpolatedStringHandler m, ref object p, LaController s, ulong t, ushort v, uint ac)
        {
            int by;
            if (i.ex != null) by = 0; else
                by = 1;
            int @as = by * 1 + 228;
            next = @as;
        }
        private static bool AdvanceStreamIndexForCounters(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref bool p, ref ushort s, ref DefaultInterpolatedStringHandler t, ref object v, ref ushort ac, ref StreamOutputCounters @as, ref bool by, ref StreamOutputCounters.CounterType cd, ref StreamOutputCountersMilan12 cm, ref uint cs, ref uint @do, ref StreamOutputCounters17221 ex, ref uint @if, ref uint @in, ref StreamOutputCountersMilanSignalPresence @is, ref uint la, ref uint mo, ref DefaultInterpolatedStringHandler on, Controller @or, ulong si, LaController sr)
        {
            ushort @add = (ushort)(s + 1);
            s = @add;
            int ala = (s < m.getEntity().getListenerStreamSinks() ? 1 : 0) * -4 + 189;
            next = ala;
            bool alb = default;

            return alb;
        }
        private static void CreateDescriptorRequest(ref int next, ref int exit, ref int handler, ref fa i, ref object m, LaController p, ulong s, ushort t, ushort v)
        {
            fa ac = new fa();
            i = ac;
            i.acc = p;
            i.entityId = s;
            int by;
            if (p._controller != null) by = 0; else
                by = 1;
            int @as = by * 4 + 136;
            next = @as;
        }

        private static bool CompareCounterValues(ref int next, ref int exit, ref int handler, Exception i, ref ControlledEntityGuard m, ref bool p, ref ushort s, ref DefaultInterpolatedStringHandler t, ref object v, ref ushort ac, ref StreamOutputCounters @as, ref bool by, ref StreamOutputCounters.CounterType cd, ref StreamOutputCountersMilan12 cm, ref uint cs, ref uint @do, ref StreamOutputCounters17221 ex, ref uint @if, ref uint @in, ref StreamOutputCountersMilanSignalPresence @is, ref uint la, ref uint mo, ref DefaultInterpolatedStringHandler on, Controller @or, ulong si, LaController sr)
        {
            bool @add = cs == @do;
            by = @add;
            next = 205;
            bool ala = default;

            return ala;
        }
    }
}
