// Stand-in for NGUI: the UI root and the two widgets that src/ reads and writes. Nothing is drawn; Player's show prints them.
using UnityEngine;

public class UIRoot : MonoBehaviour {
	public int manualHeight;
}

public class UIWidget : MonoBehaviour {
	public Color color = new Color {a = 1f};
}

public class UISprite : UIWidget {
	public string spriteName;
}

public class UILabel : UIWidget {
	public string text;
}
