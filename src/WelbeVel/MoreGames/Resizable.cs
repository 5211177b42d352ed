/*
 * Declares a Unity component with no members, marked to run in the editor as well as in play mode.
 */
using UnityEngine;

namespace WelbeVel.MoreGames {
    [ExecuteInEditMode()]
    public class Resizable : MonoBehaviour {
    }
}
