// A stand-in for Unity's UI Text.
namespace UnityEngine.UI {
	/// <summary>
	/// A plain object here, unlike Unity's Text, which is a component on a GameObject.
	/// </summary>
	public class Text {
		public string text { get; set; }
	}
}
