/// <summary>
/// Drags a placed sticker, gem or bow until NailPaint removes this to fix it.
/// </summary>
public class Items_Drag : HandSpaDrag {
}
