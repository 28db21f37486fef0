/// <summary>
/// The channel SettingsForm keeps; no member of it is called here.
/// </summary>
internal interface ISerialChannel
{
}
