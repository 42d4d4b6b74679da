/*
 * Splits several routines into small step methods that advance a shared state machine. Each step
 * gets the routine's locals by reference, does one action, and then does one of two things: it
 * writes the next state number into state, or it sets returnState/exitState when a routine ends or
 * enters a cleanup region. BpfChecker's steps do two jobs: they look for a file in each directory
 * under a root, and they filter a results dictionary to decide whether every value passes.
 * UnixFileInfo's steps do three: they call stat, turn group ids into names through getgrgid, and
 * read lines from a process's standard output. Most branches are arithmetic: a 0/1 flag is
 * multiplied by an offset and added to a base, so a step picks one of two successor states.
 * Because the locals live with the caller, steps only work in the order the state numbers set up;
 * for example, a step that reads an enumerator's current item relies on an earlier MoveNext.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using NLog;

namespace ControllerService;

public static partial class BpfChecker
{
    /// <summary>
    /// None of the step methods below read or write this table.
    /// </summary>
    private static nint[] StateTable;

    /// <summary>
    /// Jumps straight to state 19 with no other work. Returning default yields a null Task, so
    /// progress is carried by state and not by anything awaitable.
    /// </summary>
    private static Task SearchStepToEnd(ref int state, ref int returnState, ref int exitState, Exception error, ref object boxedResult, ref string fileName, ref string rootPath, ref string candidatePath, ref int counter, ref Span<string> parts, ref List<string> directories, ref List<string>.Enumerator directoryEnumerator, ref string directoryName, ref CancellationToken cancellationToken)
    {
        state = 19;
        return default;
    }

    /// <summary>
    /// Only returnState changes, to 19; state keeps whatever value it had, and the bool result is
    /// false.
    /// </summary>
    private static bool ReportStepReturnAfterLoop(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        returnState = 19;
        return default;
    }

    /// <summary>
    /// List&lt;string&gt;.Enumerator is a struct, so it must arrive by ref. Disposing a copy would
    /// leave the caller's enumerator untouched. returnState becomes 3.
    /// </summary>
    private static Task SearchStepDisposeEnumerator(ref int state, ref int returnState, ref int exitState, Exception error, ref object boxedResult, ref string fileName, ref string rootPath, ref string candidatePath, ref int counter, ref Span<string> parts, ref List<string> directories, ref List<string>.Enumerator directoryEnumerator, ref string directoryName, ref CancellationToken cancellationToken)
    {
        directoryEnumerator.Dispose();
        returnState = 3;
        return default;
    }

    /// <summary>
    /// Chooses between the two states around disposal: a non-null enumerator gives 0*1+11 = 11, and
    /// a null one gives 12.
    /// </summary>
    private static bool ReportStepCheckEnumerator(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        int next;
        if (entryEnumerator != null) next = 0;
        else { next = 1; }

        state = next * 1 + 11;
        return default;
    }

    /// <summary>
    /// The filter delegate is cached in ValueFilter on first use, so Lambdas.Instance must already
    /// exist (see CreateInstance). All is true for an empty dictionary. A pass gives 1*8+5 = 13;
    /// any failing value gives 5.
    /// </summary>
    private static bool ReportStepCheckAllValues(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        bool passed = results.Values.All(Lambdas.ValueFilter ?? (Lambdas.ValueFilter = Lambdas.Instance.MatchesValue));
        allPassed = passed;
        state = (allPassed ? 1 : 0) * 8 + 5;
        return default;
    }

    /// <summary>
    /// Records two targets at once, 20 in returnState and 13 in exitState, without moving state.
    /// </summary>
    private static bool ReportStepSetReturnStates(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        returnState = 20;
        exitState = 13;
        return default;
    }

    /// <summary>
    /// Unconditionally sends the machine back to state 8.
    /// </summary>
    private static bool ReportStepContinue(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        state = 8;
        return default;
    }

    /// <summary>
    /// Works on the caller's struct enumerator through the ref, so the position really advances.
    /// Another item gives 1*-3+20 = 17; the end of the list gives 20.
    /// </summary>
    private static Task SearchStepMoveNext(ref int state, ref int returnState, ref int exitState, Exception error, ref object boxedResult, ref string fileName, ref string rootPath, ref string candidatePath, ref int counter, ref Span<string> parts, ref List<string> directories, ref List<string>.Enumerator directoryEnumerator, ref string directoryName, ref CancellationToken cancellationToken)
    {
        state = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 20;
        return default;
    }

    /// <summary>
    /// Calls Dispose without a null check, so it only fits once ReportStepCheckEnumerator has found
    /// entryEnumerator set. Afterwards returnState is 19, the same target ReportStepReturnAfterLoop
    /// uses.
    /// </summary>
    private static bool ReportStepDisposeEnumerator(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        entryEnumerator.Dispose();
        returnState = 19;
        return default;
    }

    /// <summary>
    /// NLog's GetCurrentClassLogger names the logger after the enclosing class. This step only sets
    /// returnState to 0 and does not choose a next state.
    /// </summary>
    private static void InitializeLogger(ref int state, ref int returnState, ref int exitState)
    {
        _logger = LogManager.GetCurrentClassLogger();
        returnState = 0;
    }

    /// <summary>
    /// Where is lazy, so no entry is tested here. The EntryFilter delegate runs on each entry as
    /// ReportStepMoveNext calls MoveNext. The delegate is cached the same way as ValueFilter.
    /// </summary>
    private static bool ReportStepSelectEntries(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        IEnumerator<KeyValuePair<string, string>> selected = results.Where(Lambdas.EntryFilter ?? (Lambdas.EntryFilter = Lambdas.Instance.MatchesEntry)).GetEnumerator();
        entryEnumerator = selected;
        state = 6;
        return default;
    }

    /// <summary>
    /// A matching entry gives 1*-2+9 = 7; no further matches gives 9.
    /// </summary>
    private static bool ReportStepMoveNext(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        state = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 9;
        return default;
    }

    /// <summary>
    /// candidatePath is overwritten every time this step runs, so it holds the directory from the
    /// most recent hit. The step then advances exactly like SearchStepMoveNext (17 or 20).
    /// </summary>
    private static Task SearchStepCombineAndMoveNext(ref int state, ref int returnState, ref int exitState, Exception error, ref object boxedResult, ref string fileName, ref string rootPath, ref string candidatePath, ref int counter, ref Span<string> parts, ref List<string> directories, ref List<string>.Enumerator directoryEnumerator, ref string directoryName, ref CancellationToken cancellationToken)
    {
        string combined = Path.Combine(rootPath, directoryName);
        candidatePath = combined;
        state = (directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 20;
        return default;
    }

    /// <summary>
    /// Sets returnState to 5 and exitState to 22; state is left unchanged.
    /// </summary>
    private static Task SearchStepSetReturnStates(ref int state, ref int returnState, ref int exitState, Exception error, ref object boxedResult, ref string fileName, ref string rootPath, ref string candidatePath, ref int counter, ref Span<string> parts, ref List<string> directories, ref List<string>.Enumerator directoryEnumerator, ref string directoryName, ref CancellationToken cancellationToken)
    {
        returnState = 5;
        exitState = 22;
        return default;
    }

    /// <summary>
    /// Path.Combine drops rootPath if directoryName is rooted, while Path.Join just inserts a
    /// separator before fileName. For example, root "r", directory "d" and file "f" give "r/d/f" on
    /// Unix. File.Exists returns false instead of throwing for null or invalid paths. A hit gives
    /// 18; a miss gives 19.
    /// </summary>
    private static Task SearchStepCheckCurrent(ref int state, ref int returnState, ref int exitState, Exception error, ref object boxedResult, ref string fileName, ref string rootPath, ref string candidatePath, ref int counter, ref Span<string> parts, ref List<string> directories, ref List<string>.Enumerator directoryEnumerator, ref string directoryName, ref CancellationToken cancellationToken)
    {
        string current = directoryEnumerator.Current;
        directoryName = current;

        int next;
        if (File.Exists(Path.Join(Path.Combine(rootPath, directoryName), fileName))) next = 0;
        else { next = 1; }

        state = next * 1 + 18;
        return default;
    }

    /// <summary>
    /// Because allPassed is forced to false, the shared formula always yields 0*8+5 = 5. This
    /// matches the failing branch of ReportStepCheckAllValues.
    /// </summary>
    private static bool ReportStepMarkFailed(ref int state, ref int returnState, ref int exitState, Exception error, ref List<string> messages, ref object boxedResult, ref Dictionary<string, string> results, ref DefaultInterpolatedStringHandler message, ref bool allPassed, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text, ref string detail, ref DefaultInterpolatedStringHandler detailMessage)
    {
        allPassed = false;
        state = (allPassed ? 1 : 0) * 8 + 5;
        return default;
    }

    [Serializable]
    private sealed partial class Lambdas
    {
        /// <summary>
        /// Single shared instance created by CreateInstance. The report steps read its delegate
        /// fields when they fill the static caches.
        /// </summary>
        public static Lambdas Instance;
        /// <summary>
        /// Cache slot for a FileInfo-to-path selector whose body matches GetFullName.
        /// </summary>
        public static Func<FileInfo, string> FullNameSelector;
        /// <summary>
        /// Filled on first use by ReportStepCheckAllValues and then reused on later runs.
        /// </summary>
        public static Func<string, bool> ValueFilter;
        /// <summary>
        /// Filled on first use by ReportStepSelectEntries and then reused.
        /// </summary>
        public static Func<KeyValuePair<string, string>, bool> EntryFilter;
        // The two lambda bodies exist nowhere; their delegates are never filled.
        public Func<string, bool> MatchesValue;
        public Func<KeyValuePair<string, string>, bool> MatchesEntry;
        private static nint[] StateTable;

        /// <summary>
        /// Returns FileInfo.FullName, the absolute path, and sets returnState to 0 as a terminal
        /// step.
        /// </summary>
        private static string GetFullName(ref int state, ref int returnState, ref int exitState, FileInfo file)
        {
            string fullName = file.FullName;
            returnState = 0;
            return fullName;
        }

        /// <summary>
        /// Replaces Instance with a new object each time it runs; delegates already cached in the
        /// static slots are kept.
        /// </summary>
        private static void CreateInstance(ref int state, ref int returnState, ref int exitState)
        {
            Instance = new Lambdas();
            returnState = 1;
        }
    }
}

public partial class UnixFileInfo
{
    // Linux 特定的文件权限检查实现
    // 使用系统调用: getuid(), stat(), getgroups()

    private static nint[] StateTable;

    /// <summary>
    /// Requires fileStat to have been filled by a successful StatStep. The uint gid is cast to int,
    /// so values above int.MaxValue come out negative; for example, 4294967294 becomes -2.
    /// </summary>
    private static int GetGroupIdStep(ref int state, ref int returnState, ref int exitState, ref Stat fileStat, ref string errorText, ref object boxedResult, string path)
    {
        uint gid = fileStat.st_gid;
        returnState = 3;
        return (int)gid;
    }

    /// <summary>
    /// GetValueOrDefault treats null as false. End of stream gives 0*-10+26 = 26, and more data (or
    /// null) gives 16.
    /// </summary>
    private static Dictionary<string, string> ReadStepCheckEndOfStream(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        int next;
        if (endOfStream.GetValueOrDefault()) next = 0;
        else { next = 1; }

        state = next * -10 + 26;
        return default;
    }

    /// <summary>
    /// A null process gives 17; a live process gives 18.
    /// </summary>
    private static Dictionary<string, string> ReadStepCheckProcess(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        int next;
        if (process == null) next = 0;
        else { next = 1; }

        state = next * 1 + 17;
        return default;
    }

    /// <summary>
    /// Increments first and then tests, so with three groups, index 2 becomes 3 and the step gives
    /// 0*-5+12 = 12. Index 1 becomes 2, and since 2 &lt; 3 the loop continues at 7.
    /// </summary>
    private static List<string> GroupStepAdvance(ref int state, ref int returnState, ref int exitState, ref string userName, ref object boxedResult, ref uint[] groupIds, ref string errorText, ref List<string> groupNames, ref uint[] groups, ref int index, ref nint groupPointer, ref string groupName)
    {
        index = index + 1;
        state = (index < groups.Length ? 1 : 0) * -5 + 12;
        return default;
    }

    /// <summary>
    /// A line that was read gives 21; null, which ReadLine returns at end of stream, gives 22.
    /// </summary>
    private static Dictionary<string, string> ReadStepCheckLine(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        int next;
        if (line != null) next = 0;
        else { next = 1; }

        state = next * 1 + 21;
        return default;
    }

    /// <summary>
    /// Terminal step: hands back the dictionary accumulated so far and sets returnState to 0.
    /// </summary>
    private static Dictionary<string, string> ReadStepReturnResults(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        var current = results;
        returnState = 0;
        return current;
    }

    /// <summary>
    /// Same null test as ReadStepCheckProcess but with targets 23 and 24, so the routine can check
    /// the process at two separate points.
    /// </summary>
    private static Dictionary<string, string> ReadStepCheckProcessAgain(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        int next;
        if (process == null) next = 0;
        else { next = 1; }

        state = next * 1 + 23;
        return default;
    }

    /// <summary>
    /// ReadLine blocks until a line or end of output arrives. The next state depends only on
    /// whether a logger was passed: 19 if one was, 20 if not.
    /// </summary>
    private static Dictionary<string, string> ReadStepReadLine(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        string read = process.StandardOutput.ReadLine();
        line = read;

        int next;
        if (logger != null) next = 0;
        else { next = 1; }

        state = next * 1 + 19;
        return default;
    }

    /// <summary>
    /// Terminal step returning the collected names, which may be an empty list when no id resolved.
    /// </summary>
    private static List<string> GroupStepReturnNames(ref int state, ref int returnState, ref int exitState, ref string userName, ref object boxedResult, ref uint[] groupIds, ref string errorText, ref List<string> groupNames, ref uint[] groups, ref int index, ref nint groupPointer, ref string groupName)
    {
        var names = groupNames;
        returnState = 0;
        return names;
    }

    /// <summary>
    /// POSIX stat returns 0 on success, so success gives 2 and failure gives 0*1+1 = 1. On failure,
    /// fileStat may be garbage.
    /// </summary>
    private static int StatStep(ref int state, ref int returnState, ref int exitState, ref Stat fileStat, ref string errorText, ref object boxedResult, string path)
    {
        int next;
        if (stat(path, out fileStat) != 0) next = 0;
        else { next = 1; }

        state = next * 1 + 1;
        return default;
    }

    /// <summary>
    /// No deduplication: if groupIds repeats an id, the name is added once per occurrence. The
    /// index advance matches GroupStepAdvance.
    /// </summary>
    private static List<string> GroupStepAddName(ref int state, ref int returnState, ref int exitState, ref string userName, ref object boxedResult, ref uint[] groupIds, ref string errorText, ref List<string> groupNames, ref uint[] groups, ref int index, ref nint groupPointer, ref string groupName)
    {
        groupNames.Add(groupName);
        index = index + 1;
        state = (index < groups.Length ? 1 : 0) * -5 + 12;
        return default;
    }

    /// <summary>
    /// getgrgid returns a null pointer for an unknown id, which gives 1*2+8 = 10. A found group
    /// gives 8. The returned pointer refers to storage that later calls may overwrite, so the name
    /// is read in the next step.
    /// </summary>
    private static List<string> GroupStepLookup(ref int state, ref int returnState, ref int exitState, ref string userName, ref object boxedResult, ref uint[] groupIds, ref string errorText, ref List<string> groupNames, ref uint[] groups, ref int index, ref nint groupPointer, ref string groupName)
    {
        nint gr = getgrgid(groups[index]);
        groupPointer = gr;
        state = (groupPointer == IntPtr.Zero ? 1 : 0) * 2 + 8;
        return default;
    }

    /// <summary>
    /// Terminal step giving a fresh empty dictionary rather than null, with returnState 0.
    /// </summary>
    private static Dictionary<string, string> ReadStepReturnEmpty(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        var empty = new Dictionary<string, string>();
        returnState = 0;
        return empty;
    }

    /// <summary>
    /// EndOfStream may block while it fills the reader's buffer. Since it is assigned from a plain
    /// bool, HasValue is always true here and the state is always 25.
    /// </summary>
    private static Dictionary<string, string> ReadStepCheckStream(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        bool? atEnd = process.StandardOutput.EndOfStream;
        endOfStream = atEnd;

        int next;
        if (endOfStream.HasValue) next = 0;
        else { next = 1; }

        state = next * -9 + 25;
        return default;
    }

    /// <summary>
    /// Checks the bound without incrementing, so an empty groups array goes straight to 12 and
    /// never calls getgrgid.
    /// </summary>
    private static List<string> GroupStepCheckIndex(ref int state, ref int returnState, ref int exitState, ref string userName, ref object boxedResult, ref uint[] groupIds, ref string errorText, ref List<string> groupNames, ref uint[] groups, ref int index, ref nint groupPointer, ref string groupName)
    {
        state = (index < groups.Length ? 1 : 0) * -5 + 12;
        return default;
    }

    /// <summary>
    /// groups refers to the same array as groupIds, not a copy. Index starts at 0 before the first
    /// bound check at state 11.
    /// </summary>
    private static List<string> GroupStepStart(ref int state, ref int returnState, ref int exitState, ref string userName, ref object boxedResult, ref uint[] groupIds, ref string errorText, ref List<string> groupNames, ref uint[] groups, ref int index, ref nint groupPointer, ref string groupName)
    {
        groupNames = new List<string>();
        groups = groupIds;
        index = 0;
        state = 11;
        return default;
    }

    /// <summary>
    /// pendingFlag is set to null, so endOfStream.HasValue is false and the state is always 1*-9+25
    /// = 16.
    /// </summary>
    private static Dictionary<string, string> ReadStepResetFlag(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        pendingFlag = default;
        endOfStream = pendingFlag;

        int next;
        if (endOfStream.HasValue) next = 0;
        else { next = 1; }

        state = next * -9 + 25;
        return default;
    }

    /// <summary>
    /// Clearing line before the shared logger test means a later step sees null rather than the
    /// previous line.
    /// </summary>
    private static Dictionary<string, string> ReadStepClearLine(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        line = null;

        int next;
        if (logger != null) next = 0;
        else { next = 1; }

        state = next * 1 + 19;
        return default;
    }

    /// <summary>
    /// PtrToStructure copies the native group struct, and gr_name is then read as an ANSI string.
    /// PtrToStringAnsi returns null for a zero pointer. A null or empty name gives 10 and skips
    /// adding it; otherwise the state is 9.
    /// </summary>
    private static List<string> GroupStepReadName(ref int state, ref int returnState, ref int exitState, ref string userName, ref object boxedResult, ref uint[] groupIds, ref string errorText, ref List<string> groupNames, ref uint[] groups, ref int index, ref nint groupPointer, ref string groupName)
    {
        string name = Marshal.PtrToStringAnsi(Marshal.PtrToStructure<Group>(groupPointer).gr_name);
        groupName = name;
        state = (string.IsNullOrEmpty(groupName) ? 1 : 0) * 1 + 9;
        return default;
    }

    /// <summary>
    /// An empty error list gives 14; any recorded error gives 15.
    /// </summary>
    private static Dictionary<string, string> ReadStepCheckErrors(ref int state, ref int returnState, ref int exitState, ref object boxedResult, ref Process process, ref Dictionary<string, string> results, ref string line, ref string[] parts, ref bool? pendingFlag, ref bool? endOfStream, List<string> errors, Logger logger)
    {
        int next;
        if (errors.Count == 0) next = 0;
        else { next = 1; }

        state = next * 1 + 14;
        return default;
    }

    /// <summary>
    /// The runtime runs this once, before the first use of any static member, so the table setup is
    /// done before any step runs.
    /// </summary>
    static UnixFileInfo()
    {
        InitializeStateTable();
    }

    /// <summary>
    /// A partial void method may have no implementing body, in which case the call in the static
    /// constructor does nothing.
    /// </summary>
    static partial void InitializeStateTable();
}
