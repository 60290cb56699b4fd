/*
 * Declares a Unity component whose start, connection and score handlers are all empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class Test : MonoBehaviour {
    private void Start() {
    }

    private void GameCenter_ConnectionState(bool _online) {
    }

    private void ShowScores(string _categoryID) {
    }
}
