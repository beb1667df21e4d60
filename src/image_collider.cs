/*
 * Forwards mouse enter, exit and down events on this object's collider to Capp_2_testing, tagged
 * with WhichOne. It does so only while no dialogue is open and globals.GL_INPUT is 1 or 2.
 */
using UnityEngine;

public class image_collider : MonoBehaviour {


	public app_2_testing Capp_2_testing;


    /// <summary>
    /// Passed unchanged in every forwarded call.
    /// </summary>
    public int WhichOne;
  
    void OnMouseEnter()
    {
		if (globals.dialogue_open == 0) {
			if (globals.GL_INPUT == 1 || globals.GL_INPUT == 2) {
				Capp_2_testing.Event_ImageTest_Enter (WhichOne);
			}
		}
    }

    void OnMouseExit()
    {
		if (globals.dialogue_open == 0) {
			if (globals.GL_INPUT == 1 || globals.GL_INPUT == 2) {
				Capp_2_testing.Event_ImageTest_Exit (WhichOne);
			}
		}
    }

    void OnMouseDown()
    {
		if (globals.dialogue_open == 0) {
			if (globals.GL_INPUT == 1 || globals.GL_INPUT == 2) {
				Capp_2_testing.Touch_ClickResult (WhichOne);
			}
		}
    }
}
