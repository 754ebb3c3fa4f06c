/*
 * Lists PackML machine states as byte values, where zero is the undefined state.
 */
namespace Platform.Hardware.API.DataTransfer.Types
{
    public enum PackMlStatesEnum : byte
    {
        StateUndefined = 0,
        StateClearing = 1,
        StateStopped = 2,
        StateStarting = 3,
        StateIdle = 4,
        StateSuspended = 5,
        StateExecute = 6,
        StateStopping = 7,
        StateAborting = 8,
        StateAborted = 9,
        StateHolding = 10,
        StateHeld = 11,
        StateUnholding = 12,
        StateSuspending = 13,
        StateUnsuspending = 14,
        StateResetting = 15,
        StateCompleting = 16,
        StateCompleted = 17,
        /// <summary>
        /// Numbering jumps from 17 to 30 here, so the values are not one contiguous range; a raw
        /// byte such as 20 casts to no named member.
        /// </summary>
        StateDeactivating = 30,
        StateDeactivated = 31,
        StateActivating = 32
    }
}
