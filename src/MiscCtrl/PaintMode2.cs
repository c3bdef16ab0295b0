namespace MiscCtrl
{
	/// <summary>
	/// Painting routine of TopAboutBox: text over the background image, or text with a simple
	/// shadow.
	/// </summary>
	public enum PaintMode2
	{
		Texte_Fond,
		Texte_ShadowSimple
	}
}
