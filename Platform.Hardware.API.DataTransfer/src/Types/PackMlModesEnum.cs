/*
 * Lists PackML unit modes as byte values, with zero meaning undefined and numbering jumping from 3
 * to 16.
 */
namespace Platform.Hardware.API.DataTransfer.Types
{
    public enum PackMlModesEnum : byte
    {
        ModeUndefined = 0,
        ModeProduction = 1,
        ModeMaintenance = 2,
        ModeManual = 3,
        ModeClean = 16,
        ModeJog = 17,
        ModeCip = 18,
        ModeCalibration = 19
    }
}
