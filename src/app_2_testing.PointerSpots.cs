/*
 * Picks a world-space position by looking up one of many scene objects from three integers:
 * globals.test_selected, this component's test_having value and globals.joystickno. Control
 * descends a three-level else-if tree (test, then test_having, then joystickno), and the first
 * match copies that object's transform position into the result. Nothing is written back, so the
 * three integers must already hold the wanted values when the method is called. Positions are read
 * fresh on each call, so moving a spot object in the scene moves the returned point. Any
 * combination with no branch yields the zero vector.
 */
using UnityEngine;

public partial class app_2_testing : MonoBehaviour
{
    

	/// <summary>
	/// The result depends only on the three integers and the current transforms, so two calls with
	/// the same state return the same point unless a spot object moved. Recognised test_selected
	/// values are 1 through 15, and within each, test_having and joystickno start at 1. The number
	/// of joystickno choices varies per case, from 2 up to 8 (test 13, test_having 6). Only the
	/// matched field is dereferenced, so the other spot fields are not touched on that call.
	/// </summary>
	private Vector3 ReturnPointerSpot() {
		// Fallback value. If test_selected, test_having or joystickno falls outside the branches
		// below (for example 0, a negative value, or test_selected 16), no assignment runs and the
		// caller gets Vector3.zero. That result cannot be told apart from a spot actually placed
		// at the world origin.
		Vector3 p = new Vector3 (0, 0, 0);
		// Test 1 has six test_having cases. Case 1 offers four choices with the suffixes TL, TR,
		// BL and BR. Case 2 offers six (T1–T3, then B1–B3). Cases 3 to 5 offer five, the fifth
		// being the matching none spot. Case 6 offers three, with its none spot at joystickno 3.
		if (globals.test_selected == 1) {
			// Within a test, test_having picks the spot set. A test_having value with no branch
			// skips every joystickno check and leaves the zero default.
			if (test_having == 1) {
				// Each joystickno test is an else-if, so at most one assignment happens per call.
				// Reading transform on an unassigned or destroyed spot field throws instead of
				// falling back to zero.
				if (globals.joystickno == 1) {
					p = spot_arrow1_1TL.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow1_1TR.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow1_1BL.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow1_1BR.transform.position;
				}
			} else if (test_having == 2) {
				// Example: test_selected 1, test_having 2, joystickno 4 skips the three T branches
				// and returns spot_arrow1_2B1's position. A joystickno of 7 here matches nothing
				// and leaves the zero default.
				if (globals.joystickno == 1) {
					p = spot_arrow1_2T1.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow1_2T2.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow1_2T3.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow1_2B1.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow1_2B2.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow1_2B3.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow1_3T1.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow1_3T2.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow1_3B1.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow1_3B2.transform.position;
				} else if (globals.joystickno == 5) {
					// For test_having 3, 4 and 5, the fifth joystick value selects the matching
					// none spot, so these cases accept joystickno 1 to 5.
					p = spot_arrow1_3none.transform.position;
				}
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow1_4T1.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow1_4T2.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow1_4B1.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow1_4B2.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow1_4none.transform.position;
				}
			} else if (test_having == 5) {
				if (globals.joystickno == 1) {
					p = spot_arrow1_5T1.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow1_5T2.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow1_5B1.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow1_5B2.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow1_5none.transform.position;
				}
			} else if (test_having == 6) {
				if (globals.joystickno == 1) {
					p = spot_arrow1_6T1.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow1_6T2.transform.position;
				} else if (globals.joystickno == 3) {
					// Test 1, test_having 6 has only three choices, so joystickno 4 or 5, which
					// are valid in the cases above, return zero here.
					p = spot_arrow1_6none.transform.position;
				}
			}
		} else if(globals.test_selected == 2) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow2_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow2_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow2_1c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow2_1d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow2_1e.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow2_1f.transform.position;
				}
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow2_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow2_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow2_2c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow2_2d.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow2_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow2_3b.transform.position;
				} 
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow2_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow2_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow2_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow2_4d.transform.position;
				}
			} else if (test_having == 5) {
				if (globals.joystickno == 1) {
					p = spot_arrow2_5a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow2_5b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow2_5c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow2_5d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow2_5none.transform.position;
				}
			}
		} else if(globals.test_selected == 3) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow3_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow3_1b.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow3_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow3_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow3_2c.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow3_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow3_3b.transform.position;
				}
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow3_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow3_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow3_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow3_4d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow3_4none.transform.position;
				}
			}
		} else if(globals.test_selected == 4) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow4_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow4_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow4_1c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow4_1d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow4_1e.transform.position;
				}
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow4_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow4_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow4_2c.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow4_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow4_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow4_3c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow4_3d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow4_3e.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow4_3f.transform.position;
				} else if (globals.joystickno == 7) {
					// joystickno 7 is the highest value any test 4 case reads.
					p = spot_arrow4_3none.transform.position;
				}
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow4_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow4_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow4_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow4_4d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow4_4none.transform.position;
				}
			}
		} else if(globals.test_selected == 5) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow5_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow5_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow5_1c.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow5_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow5_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow5_2c.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow5_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow5_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow5_3c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow5_3d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow5_3none.transform.position;
				}
			}
		} else if(globals.test_selected == 6) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow6_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow6_1b.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow6_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow6_2b.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow6_3none.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow6_3a.transform.position;
				}
			} 
		} else if(globals.test_selected == 7) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow7_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow7_1b.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow7_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow7_2b.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow7_3none.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow7_3a.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow7_3b.transform.position;
				} 
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow7_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow7_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow7_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow7_4d.transform.position;
				} 
			} 
		} else if(globals.test_selected == 8) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow8_1c.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow8_2c.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow8_3c.transform.position;
				} 
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow8_4c.transform.position;
				} 
			} else if (test_having == 5) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_5a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_5b.transform.position;
				} 
			} else if (test_having == 6) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_6a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_6b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow8_6c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow8_6d.transform.position;
				}
			} else if (test_having == 7) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_7a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_7b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow8_7c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow8_7d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow8_7none.transform.position;
				}
			} else if (test_having == 8) {
				if (globals.joystickno == 1) {
					p = spot_arrow8_8a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow8_8b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow8_8c.transform.position;
				} 
			}
		} else if(globals.test_selected == 9) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow9_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow9_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow9_1c.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow9_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow9_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow9_2c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow9_2none.transform.position;
				} 
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow9_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow9_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow9_3c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow9_3d.transform.position;
				} 
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow9_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow9_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow9_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow9_4d.transform.position;
				}
			} else if (test_having == 5) {
				if (globals.joystickno == 1) {
					p = spot_arrow9_5a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow9_5b.transform.position;
				} 
			}
		} else if(globals.test_selected == 10) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow10_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow10_1b.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow10_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow10_2b.transform.position;
				} 
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow10_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow10_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow10_3c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow10_3d.transform.position;
				} 
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow10_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow10_4b.transform.position;
				} 
			} else if (test_having == 5) {
				if (globals.joystickno == 1) {
					p = spot_arrow10_5a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow10_5b.transform.position;
				} 
			}
		} else if(globals.test_selected == 11) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow11_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow11_1b.transform.position;
				} 
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow11_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow11_2b.transform.position;
				} 
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow11_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow11_3b.transform.position;
				} 
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow11_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow11_4b.transform.position;
				} 
			}
		} else if(globals.test_selected == 12) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow12_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow12_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow12_1c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow12_1none.transform.position;
				}
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow12_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow12_2b.transform.position;
				} 
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow12_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow12_3b.transform.position;
				} 
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow12_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow12_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow12_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow12_4d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow12_4none.transform.position;
				}
			} else if (test_having == 5) {
				if (globals.joystickno == 1) {
					p = spot_arrow12_5a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow12_5b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow12_5none.transform.position;
				}
			}
		} else if(globals.test_selected == 13) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow13_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow13_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow13_1c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow13_1none.transform.position;
				}
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow13_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow13_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow13_2c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow13_2d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow13_2e.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow13_2f.transform.position;
				} else if (globals.joystickno == 7) {
					p = spot_arrow13_2none.transform.position;
				}
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow13_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow13_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow13_3c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow13_3d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow13_3none.transform.position;
				}
			} else if (test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow13_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow13_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow13_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow13_4d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow13_4none.transform.position;
				}
			} else if (test_having == 5) {
				if (globals.joystickno == 1) {
					p = spot_arrow13_5a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow13_5b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow13_5c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow13_5d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow13_5e.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow13_5none.transform.position;
				}
			} else if (test_having == 6) {
				if (globals.joystickno == 1) {
					p = spot_arrow13_6a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow13_6b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow13_6c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow13_6d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow13_6e.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow13_6f.transform.position;
				} else if (globals.joystickno == 7) {
					p = spot_arrow13_6g.transform.position;
				} else if (globals.joystickno == 8) {
					p = spot_arrow13_6none.transform.position;
				}
			}
		} else if(globals.test_selected == 14) {
			if (test_having == 1) {
				if (globals.joystickno == 1) {
					p = spot_arrow14_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow14_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow14_1c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow14_1d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow14_1e.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow14_1f.transform.position;
				}
			} else if (test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow14_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow14_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow14_2c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow14_2d.transform.position;
				} 
			} else if (test_having == 3) {
				if (globals.joystickno == 1) {
					p = spot_arrow14_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow14_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow14_3c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow14_3d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow14_3e.transform.position;
				} 
			} 
		} else if(globals.test_selected == 15) {
			if (test_having == 1 || test_having == 2) {
				if (globals.joystickno == 1) {
					p = spot_arrow15_1a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow15_1b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow15_1c.transform.position;
				} 
			} else if (test_having == 3 || test_having == 4) {
				if (globals.joystickno == 1) {
					p = spot_arrow15_2a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow15_2b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow15_2c.transform.position;
				}  else if (globals.joystickno == 4) {
					p = spot_arrow15_2d.transform.position;
				} else if (globals.joystickno == 5) {
					p = spot_arrow15_2e.transform.position;
				} else if (globals.joystickno == 6) {
					p = spot_arrow15_2f.transform.position;
				}
			} else if (test_having == 5 || test_having == 6) {
				if (globals.joystickno == 1) {
					p = spot_arrow15_3a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow15_3b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow15_3c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow15_3none.transform.position;
				} 
			} else if (test_having == 7 || test_having == 8) {
				if (globals.joystickno == 1) {
					p = spot_arrow15_4a.transform.position;
				} else if (globals.joystickno == 2) {
					p = spot_arrow15_4b.transform.position;
				} else if (globals.joystickno == 3) {
					p = spot_arrow15_4c.transform.position;
				} else if (globals.joystickno == 4) {
					p = spot_arrow15_4d.transform.position;
				} 
			}
		}
		// Vector3 is a struct, so the caller receives a copy. Changing the returned value does not
		// move the spot object it came from.
		return p;
	}
}
