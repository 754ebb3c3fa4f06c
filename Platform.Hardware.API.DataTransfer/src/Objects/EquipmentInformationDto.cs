/*
 * Carries a snapshot of equipment status: web server and PLC firmware version strings, PLC
 * connection, and the current PackML mode and state, all set only during initialization.
 */
using Platform.Hardware.API.DataTransfer.Types;

namespace Platform.Hardware.API.DataTransfer.Objects
{
    public class EquipmentInformationDto
    {
        public string WebServerSoftwareVersion { get; init; }
        public string PlcFirmwareVersion { get; init; }
        public bool IsPlcConnected { get; init; }
        /// <summary>
        /// If an initializer leaves mode or state out, they default to their undefined members.
        /// </summary>
        public PackMlModesEnum PackMlMode { get; init; } = PackMlModesEnum.ModeUndefined;
        public PackMlStatesEnum PackMlState { get; init; } = PackMlStatesEnum.StateUndefined;
    }
}
