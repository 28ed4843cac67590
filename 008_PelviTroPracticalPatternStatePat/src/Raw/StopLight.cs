/*
 * A light that starts green; each ChangeColor steps green, yellow, red, then back to green, and
 * returns the new color.
 */
namespace PelviTro.PracticalPattern.StatePattern.Raw
{
	public class StopLight
	{
		private Color color = Color.Green;

		public Color ChangeColor()
		{
			switch (color)
			{
				case Color.Green:
					color = Color.Yellow;
					break;
				case Color.Yellow:
					color = Color.Red;
					break;
				default:
					color = Color.Green;
					break;
			}
			return color;
		}
	}
}
