/*
 * Defines six wrapper classes that each keep a native pointer in a HandleRef field and give it the
 * same private static helpers. Every helper takes status, errorCode and reserved by reference plus
 * a wrapper, and returns a HandleRef. Two helpers hand back the wrapper's stored handle, two build
 * a handle with no wrapper object and a zero pointer, and two return the default handle while
 * writing a null-check code into status. Each class's static constructor runs the partial
 * InitializeStepTable before the type is first used.
 */
using System;
using System.Runtime.InteropServices;

public partial class SWIGTYPE_p_bool {
  /// <summary>
  /// The native pointer this wrapper stands for; HandleRef keeps its wrapper object alive for the
  /// length of a platform invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
static IntPtr[] vftable;
/// <summary>
/// Returns the stored handle unchanged and sets errorCode to 0; status and reserved stay as the
/// caller passed them. A null wrapper throws NullReferenceException on the field read, before
/// errorCode is written.
/// </summary>
private static HandleRef GetHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_bool wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
/// <summary>
/// Builds a handle with no wrapper object and IntPtr.Zero, the same value default(HandleRef) gives,
/// so the result is a zero pointer whatever wrapper is passed, null included; errorCode is set to
/// 0.
/// </summary>
private static HandleRef GetNullHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_bool wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
/// <summary>
/// Same result as GetHandle: HandleRef is a struct, so the caller receives a copy of the field, and
/// a later change to swigCPtr does not reach it.
/// </summary>
private static HandleRef GetHandleCopy(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_bool wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
/// <summary>
/// Same as GetNullHandle; wrapper is never read, so a null argument does not throw.
/// </summary>
private static HandleRef GetEmptyHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_bool wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
/// <summary>
/// Writes 3 to status for a non-null wrapper and 4 for null, through isNull*1+3: with wrapper null,
/// isNull stays 1 and code is 1*1+3 = 4. errorCode is left untouched, and the returned handle is
/// the default with a zero pointer.
/// </summary>
private static HandleRef CheckNullOffsetThree(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_bool wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+3;
status = code;
{
return default(HandleRef);
}
}
/// <summary>
/// Same check with base 6: a non-null wrapper gives 0*1+6 = 6 and a null one gives 7, so its codes
/// never overlap those of CheckNullOffsetThree.
/// </summary>
private static HandleRef CheckNullOffsetSix(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_bool wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+6;
status = code;
{
return default(HandleRef);
}
}
/// <summary>
/// Runs once per type, before the first static member access or the first instance is created.
/// </summary>
static SWIGTYPE_p_bool() {
  InitializeStepTable();
}
/// <summary>
/// A partial method is private and returns void by language rule; with no body declared, the call
/// in the static constructor compiles to nothing.
/// </summary>
static partial void InitializeStepTable();
}
public partial class SWIGTYPE_p_la__avdecc__controller__model__AcquireState {
  private HandleRef swigCPtr;
static IntPtr[] vftable;
/// <summary>
/// Each class repeats these helpers under the same names with identical bodies; only the wrapper
/// type in the last parameter and the order of declaration change.
/// </summary>
private static HandleRef GetHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__AcquireState wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
/// <summary>
/// Never reads swigCPtr, so a non-null wrapper whose pointer is zero still yields status 3.
/// </summary>
private static HandleRef CheckNullOffsetThree(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__AcquireState wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+3;
status = code;
{
return default(HandleRef);
}
}
private static HandleRef CheckNullOffsetSix(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__AcquireState wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+6;
status = code;
{
return default(HandleRef);
}
}
private static HandleRef GetNullHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__AcquireState wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
private static HandleRef GetHandleCopy(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__AcquireState wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
private static HandleRef GetEmptyHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__AcquireState wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
static SWIGTYPE_p_la__avdecc__controller__model__AcquireState() {
  InitializeStepTable();
}
static partial void InitializeStepTable();
}
public partial class SWIGTYPE_p_la__avdecc__controller__model__LockState {
  private HandleRef swigCPtr;
static IntPtr[] vftable;
private static HandleRef GetHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__LockState wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
private static HandleRef GetNullHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__LockState wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
/// <summary>
/// status only ever receives 3 or 4 here, since isNull is either 0 or 1.
/// </summary>
private static HandleRef CheckNullOffsetThree(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__LockState wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+3;
status = code;
{
return default(HandleRef);
}
}
private static HandleRef GetHandleCopy(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__LockState wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
private static HandleRef CheckNullOffsetSix(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__LockState wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+6;
status = code;
{
return default(HandleRef);
}
}
private static HandleRef GetEmptyHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__controller__model__LockState wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
static SWIGTYPE_p_la__avdecc__controller__model__LockState() {
  InitializeStepTable();
}
static partial void InitializeStepTable();
}
public partial class SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs {
  private HandleRef swigCPtr;
static IntPtr[] vftable;
/// <summary>
/// The wrapper argument goes unused; the returned handle depends on nothing passed in.
/// </summary>
private static HandleRef GetNullHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
private static HandleRef CheckNullOffsetSix(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+6;
status = code;
{
return default(HandleRef);
}
}
private static HandleRef GetHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
private static HandleRef CheckNullOffsetThree(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+3;
status = code;
{
return default(HandleRef);
}
}
private static HandleRef GetEmptyHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
private static HandleRef GetHandleCopy(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
static SWIGTYPE_p_la__avdecc__entity__addressAccess__Tlvs() {
  InitializeStepTable();
}
static partial void InitializeStepTable();
}
public partial class SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t {
  private HandleRef swigCPtr;
static IntPtr[] vftable;
private static HandleRef GetNullHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
private static HandleRef GetEmptyHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
private static HandleRef CheckNullOffsetSix(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+6;
status = code;
{
return default(HandleRef);
}
}
/// <summary>
/// Reading wrapper.swigCPtr comes first, so a null wrapper throws while errorCode still holds the
/// caller's value.
/// </summary>
private static HandleRef GetHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
private static HandleRef GetHandleCopy(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
private static HandleRef CheckNullOffsetThree(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+3;
status = code;
{
return default(HandleRef);
}
}
static SWIGTYPE_p_std__vectorT_la__avdecc__entity__controller__DynamicInfoParameter_t() {
  InitializeStepTable();
}
static partial void InitializeStepTable();
}
public partial class SWIGTYPE_p_unsigned_long_long {
  private HandleRef swigCPtr;
static IntPtr[] vftable;
private static HandleRef GetNullHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_unsigned_long_long wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
private static HandleRef GetHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_unsigned_long_long wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
/// <summary>
/// status ends as 6 or 7; unlike the getters, this leaves errorCode holding whatever value came in.
/// </summary>
private static HandleRef CheckNullOffsetSix(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_unsigned_long_long wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+6;
status = code;
{
return default(HandleRef);
}
}
private static HandleRef GetHandleCopy(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_unsigned_long_long wrapper) {
  HandleRef handle = wrapper.swigCPtr;
errorCode = 0;
return handle;
}
private static HandleRef GetEmptyHandle(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_unsigned_long_long wrapper) {
  HandleRef handle = new HandleRef(null, IntPtr.Zero);
errorCode = 0;
return handle;
}
private static HandleRef CheckNullOffsetThree(ref int status, ref int errorCode, ref int reserved, SWIGTYPE_p_unsigned_long_long wrapper) {
  int isNull = 1;
if (wrapper != null) isNull = 0;
int code = isNull*1+3;
status = code;
{
return default(HandleRef);
}
}
/// <summary>
/// As in the other five classes, the static constructor does nothing besides calling
/// InitializeStepTable.
/// </summary>
static SWIGTYPE_p_unsigned_long_long() {
  InitializeStepTable();
}
static partial void InitializeStepTable();
}
