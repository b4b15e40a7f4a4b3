using UnityEngine;

/// <summary>
/// The bike's HUD in a free ride; its game_over object holds game_over_freeride, which reads the
/// statics under this name.
/// </summary>
public class BikeGUI_freeride : BikeGUI
{
}
