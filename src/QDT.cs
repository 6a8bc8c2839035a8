/*
 * Publishes itself as QDT.qdt and writes the given rounds text into its label.
 */
using UnityEngine;

public class QDT : MonoBehaviour {
	public static QDT qdt;
	public UILabel roundsLabel;
	void Awake () {
		qdt = this;
	}
	public void ShowRounds (string rounds) {
		roundsLabel.text = rounds;
	}
}
