// Stand-in for NGUI: only the button and label members that src/ calls.
using System;
using UnityEngine;

public class UIButton : MonoBehaviour {
	public static UIButton current;
}

public class UILabel : MonoBehaviour {
	public string text { set { Console.WriteLine(name + ": " + value); } }
}
