// The table initializers that the static constructors in DrasaZa.cs call, declared once with no
// body: the runtime that filled those tables is not in this tree, so each call compiles away.
public partial class SWIGTYPE_p_bool { static partial void StoreOperationUninstallDeploymentOpenMethod(); }
public partial class SWIGTYPE_p_la__avdecc__controller__model__AcquireState { static partial void FirstDayOfWeekAsyncReplySink(); }
public partial class SWIGTYPE_p_la__avdecc__controller__model__LockState { static partial void ITransportHeadersgetFaultActor(); }
public partial class SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs { static partial void HandleObjectMapInfo(); }
public partial class SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t { static partial void setChannelUrismemidDestructor(); }
public partial class SWIGTYPE_p_unsigned_long_long { static partial void ReflectionExtensionsTokenAuditPolicy(); }
