using CommunityToolkit.Mvvm.Messaging.Messages;
using Platform.Hardware.Model;

namespace Platform.Hardware.Messages;

/// <summary>
/// Carries all equipment found by one scan.
/// </summary>
public class UpdateEquipmentInformationMessage(List<EquipmentInformation> value)
    : ValueChangedMessage<List<EquipmentInformation>>(value);
