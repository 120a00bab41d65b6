// A stand-in for Unity's UI Text, and for the SocialPlatforms namespace, which some scripts import and none use.
namespace UnityEngine.UI {
	public class Text {
		public string text { get; set; }
	}
}

namespace UnityEngine.SocialPlatforms {
	// A placeholder: it lets `using UnityEngine.SocialPlatforms;` compile.
	public static class Placeholder {
	}
}
