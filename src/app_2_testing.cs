/*
 * Holds the scene wiring and a few run-time fields for a MonoBehaviour built around a test screen:
 * navigation controls, panels, localised text, sounds, sprites and colours, and a long run of
 * numbered groups, each a container GameObject with its boxes, arrow Images and spot
 * RectTransforms. The public fields of Unity types are serialized, so their values come from the
 * scene in the Inspector and not from this code. Renaming one of them loses the reference stored
 * in the scene. The private fields are not serialized and start at zero or false in each new
 * instance.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SocialPlatforms.Impl;

public partial class app_2_testing : MonoBehaviour
{
	/// <summary>
	/// The next, previous and exit controls each have a RectTransform here, an Image in
	/// next_btn_img, previous_btn_img and exit_btn_img, and a spot in next_spot, previous_spot and
	/// exit_spot. That makes nine separate scene slots for three controls, and each one has to be
	/// assigned.
	/// </summary>
	public RectTransform next_rect;
	public RectTransform previous_rect;
	public RectTransform exit_rect;
	
	/// <summary>
	/// Reference to the project component app_1_tests. Like every reference field here, it stays
	/// null until it is assigned in the Inspector.
	/// </summary>
	public app_1_tests Capp_1_tests;
	/// <summary>
	/// GameObject fields give access to the whole object and its children, for example through
	/// SetActive, while component fields give access to a single component.
	/// </summary>
	public GameObject obj_mask;
	public GameObject obj_all_test;
	public GameObject obj_question; 
	public GameObject obj_next;
	public GameObject obj_prev;
	public GameObject obj_exit;
	public GameObject obj_tab;
	/// <summary>
	/// There are six outcome references: Coutcome on its own, plus outcomeM1 to outcomeM5. Each is
	/// its own Inspector slot, and being separate fields rather than an array, they cannot be
	/// chosen by an index without an explicit mapping.
	/// </summary>
	public outcome Coutcome;
	public outcome outcomeM1;
	public outcome outcomeM2;
	public outcome outcomeM3;
	public outcome outcomeM4;
	public outcome outcomeM5;
	/// <summary>
	/// The multiplayer group is an Animator, a multiplayer_controller, a Scrollbar and a content
	/// RectTransform. Unity's Scrollbar.value is normalised from 0 to 1, so multi_scrollbar works
	/// in that range, not in pixels of multi_content.
	/// </summary>
	public Animator multiplayer_scroller;
	public multiplayer_controller Cmultiplayer_controller;
	public Scrollbar multi_scrollbar;
	public RectTransform multi_content;
	/// <summary>
	/// A newly added component gets 0 here. Once the scene stores a value, that value replaces any
	/// default written in code.
	/// </summary>
	public float cursor_speed;
	/// <summary>
	/// Ctransitions and Cfunctions_testing reference project components by type. They are
	/// serialized only if their types are Unity objects or serializable classes.
	/// </summary>
	public transitions Ctransitions;
	public functions_testing Cfunctions_testing;	
	/// <summary>
	/// This field is typed GameObject even though it is named Canvas. Reaching the Canvas component
	/// itself needs GetComponent on it.
	/// </summary>
	public GameObject Canvas;
	/// <summary>
	/// Four separate GameObject slots, named mouseF1, mouseF2, mouse1 and mouse2.
	/// </summary>
	public GameObject mouseF1;
	public GameObject mouseF2;
	public GameObject mouse1;
	public GameObject mouse2;
	/// <summary>
	/// The three languageSet fields pair one-to-one with the three TextMeshProUGUI fields that
	/// follow, matched by the bara_players, question_title and question_main prefixes.
	/// </summary>
	public languageSet bara_players_text;
	public languageSet question_title_text;
	public languageSet question_main_text;
	/// <summary>
	/// Assigning TextMeshProUGUI.text replaces the whole displayed string of that element.
	/// </summary>
	public TextMeshProUGUI bara_players_txt;
	public 	TextMeshProUGUI question_title_txt;
	public TextMeshProUGUI question_main_txt;
	/// <summary>
	/// Besides the three control images, tabname_img is a fourth Image. An Image shows what is set
	/// in its sprite and color properties.
	/// </summary>
	public Image next_btn_img;
	public 	Image previous_btn_img;
	public Image exit_btn_img;
	public Image tabname_img;
	/// <summary>
	/// These spot RectTransforms are distinct from next_rect, previous_rect and exit_rect, so a
	/// layout change may need both sets adjusted.
	/// </summary>
	public 	RectTransform next_spot;
	public 	RectTransform previous_spot;
	public 	RectTransform exit_spot;
	public Animator card_animator;
	/// <summary>
	/// A single RectTransform, not paired with any control.
	/// </summary>
	public RectTransform mouse_out_spot;
	/// <summary>
	/// Eight AudioSources, one per sound. Calling Play on a source restarts its clip, so separate
	/// sources let different sounds overlap instead of cutting each other off.
	/// </summary>
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_wrong;
	public AudioSource sound_click;
	public AudioSource sound_choice1;
	public AudioSource sound_choice2;
	public AudioSource sound_choice3;
	/// <summary>
	/// Two Sprite assets. An Image displays a sprite only once it is assigned to Image.sprite.
	/// </summary>
	public Sprite arrow_gray;
	public Sprite arrow_red;
	/// <summary>
	/// Six button colours. A serialized Color on a newly added component starts as default(Color),
	/// which is (0,0,0,0): black with alpha 0. An Image given an unset colour would therefore not
	/// be visible.
	/// </summary>
	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;
	public Color but_deactivated;
	public Color but_deselected;
	public Color but_depressed;
	/// <summary>
	/// Five colours, user0 to user4. Being separate fields, picking one from an int needs an
	/// explicit switch or lookup. With five fields, valid numbers run 0 to 4.
	/// </summary>
	public Color user0;
	public Color user1;
	public Color user2;
	public Color user3;
	public Color user4;

	/// <summary>
	/// Six top-level GameObjects, TestLine1 to TestLine6. Their detailed groups below are numbered
	/// 1 to 6, as in TestLine1_1 to TestLine6_3.
	/// </summary>
	public GameObject TestLine1;
	public GameObject TestLine2;
	public GameObject TestLine3;
	public GameObject TestLine4;
	public GameObject TestLine5;
	public GameObject TestLine6;

	/// <summary>
	/// Six top-level GameObjects, TestFinger1 to TestFinger6. The detailed TestFinger groups below
	/// use the numbers 7 to 12, not 1 to 6.
	/// </summary>
	public GameObject TestFinger1;
	public GameObject TestFinger2;
	public GameObject TestFinger3;
	public GameObject TestFinger4;
	public GameObject TestFinger5;
	public GameObject TestFinger6;

	/// <summary>
	/// Three top-level GameObjects, TestExtra1 to TestExtra3. The detailed TestExtra groups below
	/// use the numbers 13 to 15.
	/// </summary>
	public GameObject TestExtra1;
	public GameObject TestExtra2;
	public GameObject TestExtra3;


	/// <summary>
	/// Most groups follow one pattern: a container, its box GameObjects, then one arrow Image and
	/// one spot RectTransform per box, matched by suffix. In groups that have a none box, its arrow
	/// and spot come after the lettered ones. This group has four boxes, with the suffixes TL, BL,
	/// TR and BR.
	/// </summary>
	public GameObject TestLine1_1;
	public GameObject box1_1TL;
	public GameObject box1_1BL;
	public GameObject box1_1TR;
	public GameObject box1_1BR;
	public Image arrow1_1TL;
	public Image arrow1_1BL;
	public Image arrow1_1TR;
	public Image arrow1_1BR;
	public RectTransform spot_arrow1_1TL;
	public RectTransform spot_arrow1_1BL;
	public RectTransform spot_arrow1_1TR;
	public RectTransform spot_arrow1_1BR;

	/// <summary>
	/// Six boxes, T1 to T3 and B1 to B3, each with one arrow and one spot.
	/// </summary>
	public GameObject TestLine1_2;
	public GameObject box1_2T1;
	public GameObject box1_2T2;
	public GameObject box1_2T3;
	public GameObject box1_2B1;
	public GameObject box1_2B2;
	public GameObject box1_2B3;
	public Image arrow1_2T1;
	public Image arrow1_2T2;
	public Image arrow1_2T3;
	public Image arrow1_2B1;
	public Image arrow1_2B2;
	public Image arrow1_2B3;
	public RectTransform spot_arrow1_2T1;
	public RectTransform spot_arrow1_2T2;
	public RectTransform spot_arrow1_2T3;
	public RectTransform spot_arrow1_2B1;
	public RectTransform spot_arrow1_2B2;
	public RectTransform spot_arrow1_2B3;

	/// <summary>
	/// Four boxes (T1, T2, B1, B2) plus box1_3none, making five boxes in all.
	/// </summary>
	public GameObject TestLine1_3;
	public GameObject box1_3T1;
	public GameObject box1_3T2;
	public GameObject box1_3B1;
	public GameObject box1_3B2;
	public GameObject box1_3none;
	public Image arrow1_3T1;
	public Image arrow1_3T2;
	public Image arrow1_3B1;
	public Image arrow1_3B2;
	public RectTransform spot_arrow1_3T1;
	public RectTransform spot_arrow1_3T2;
	public RectTransform spot_arrow1_3B1;
	public RectTransform spot_arrow1_3B2;
	/// <summary>
	/// The none box's Image and spot are declared apart from the other arrows and spots, but they
	/// belong to box1_3none.
	/// </summary>
	public Image arrow1_3none;
	public RectTransform spot_arrow1_3none;

	/// <summary>
	/// Same layout as group 1_3: T1, T2, B1, B2 plus a none box, each with an arrow and a spot.
	/// </summary>
	public GameObject TestLine1_4;
	public GameObject box1_4T1;
	public GameObject box1_4T2;
	public GameObject box1_4B1;
	public GameObject box1_4B2;
	public GameObject box1_4none;
	public Image arrow1_4T1;
	public Image arrow1_4T2;
	public Image arrow1_4B1;
	public Image arrow1_4B2;
	public RectTransform spot_arrow1_4T1;
	public RectTransform spot_arrow1_4T2;
	public RectTransform spot_arrow1_4B1;
	public RectTransform spot_arrow1_4B2;
	/// <summary>
	/// Arrow and spot for box1_4none.
	/// </summary>
	public Image arrow1_4none;
	public RectTransform spot_arrow1_4none;

	/// <summary>
	/// Same layout again: four T/B boxes plus a none box.
	/// </summary>
	public GameObject TestLine1_5;
	public GameObject box1_5T1;
	public GameObject box1_5T2;
	public GameObject box1_5B1;
	public GameObject box1_5B2;
	public GameObject box1_5none;
	public Image arrow1_5T1;
	public Image arrow1_5T2;
	public Image arrow1_5B1;
	public Image arrow1_5B2;
	public RectTransform spot_arrow1_5T1;
	public RectTransform spot_arrow1_5T2;
	public RectTransform spot_arrow1_5B1;
	public RectTransform spot_arrow1_5B2;
	/// <summary>
	/// Arrow and spot for box1_5none.
	/// </summary>
	public Image arrow1_5none;
	public RectTransform spot_arrow1_5none;


	/// <summary>
	/// Only two lettered boxes, T1 and T2, plus a none box: three boxes in all.
	/// </summary>
	public GameObject TestLine1_6;
	public GameObject box1_6T1;
	public GameObject box1_6T2;
	public GameObject box1_6none;
	public Image arrow1_6T1;
	public Image arrow1_6T2;
	public RectTransform spot_arrow1_6T1;
	public RectTransform spot_arrow1_6T2;
	public Image arrow1_6none;
	public RectTransform spot_arrow1_6none;

	/// <summary>
	/// Six boxes, a to f, each with one arrow and one spot.
	/// </summary>
	public GameObject TestLine2_1;
	public GameObject box2_1a;
	public GameObject box2_1b;
	public GameObject box2_1c;
	public GameObject box2_1d;
	public GameObject box2_1e;
	public GameObject box2_1f;
	public Image arrow2_1a;
	public Image arrow2_1b;
	public Image arrow2_1c;
	public Image arrow2_1d;
	public Image arrow2_1e;
	public Image arrow2_1f;
	public RectTransform spot_arrow2_1a;
	public RectTransform spot_arrow2_1b;
	public RectTransform spot_arrow2_1c;
	public RectTransform spot_arrow2_1d;
	public RectTransform spot_arrow2_1e;
	public RectTransform spot_arrow2_1f;

	/// <summary>
	/// Four boxes, a to d, with no none box.
	/// </summary>
	public GameObject TestLine2_2;
	public GameObject box2_2a;
	public GameObject box2_2b;
	public GameObject box2_2c;
	public GameObject box2_2d;
	public Image arrow2_2a;
	public Image arrow2_2b;
	public Image arrow2_2c;
	public Image arrow2_2d;
	public RectTransform spot_arrow2_2a;
	public RectTransform spot_arrow2_2b;
	public RectTransform spot_arrow2_2c;
	public RectTransform spot_arrow2_2d;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestLine2_3;
	public GameObject box2_3a;
	public GameObject box2_3b;
	public Image arrow2_3a;
	public Image arrow2_3b;
	public RectTransform spot_arrow2_3a;
	public RectTransform spot_arrow2_3b;

	/// <summary>
	/// Four boxes, a to d, with no none box, unlike group 2_5.
	/// </summary>
	public GameObject TestLine2_4;
	public GameObject box2_4a;
	public GameObject box2_4b;
	public GameObject box2_4c;
	public GameObject box2_4d;
	public Image arrow2_4a;
	public Image arrow2_4b;
	public Image arrow2_4c;
	public Image arrow2_4d;
	public RectTransform spot_arrow2_4a;
	public RectTransform spot_arrow2_4b;
	public RectTransform spot_arrow2_4c;
	public RectTransform spot_arrow2_4d;

	/// <summary>
	/// Four boxes, a to d, plus a none box.
	/// </summary>
	public GameObject TestLine2_5;
	public GameObject box2_5a;
	public GameObject box2_5b;
	public GameObject box2_5c;
	public GameObject box2_5d;
	public GameObject box2_5none;
	public Image arrow2_5a;
	public Image arrow2_5b;
	public Image arrow2_5c;
	public Image arrow2_5d;
	public RectTransform spot_arrow2_5a;
	public RectTransform spot_arrow2_5b;
	public RectTransform spot_arrow2_5c;
	public RectTransform spot_arrow2_5d;
	public Image arrow2_5none;
	public RectTransform spot_arrow2_5none;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestLine3_1;
	public GameObject box3_1a;
	public GameObject box3_1b;
	public Image arrow3_1a;
	public Image arrow3_1b;
	public RectTransform spot_arrow3_1a;
	public RectTransform spot_arrow3_1b;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestLine3_2;
	public GameObject box3_2a;
	public GameObject box3_2b;
	public GameObject box3_2c;
	public Image arrow3_2a;
	public Image arrow3_2b;
	public Image arrow3_2c;
	public RectTransform spot_arrow3_2a;
	public RectTransform spot_arrow3_2b;
	public RectTransform spot_arrow3_2c;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestLine3_3;
	public GameObject box3_3a;
	public GameObject box3_3b;
	public Image arrow3_3a;
	public Image arrow3_3b;
	public RectTransform spot_arrow3_3a;
	public RectTransform spot_arrow3_3b;

	/// <summary>
	/// Four boxes, a to d, plus a none box.
	/// </summary>
	public GameObject TestLine3_4;
	public GameObject box3_4a;
	public GameObject box3_4b;
	public GameObject box3_4c;
	public GameObject box3_4d;
	public GameObject box3_4none;
	public Image arrow3_4a;
	public Image arrow3_4b;
	public Image arrow3_4c;
	public Image arrow3_4d;
	public RectTransform spot_arrow3_4a;
	public RectTransform spot_arrow3_4b;
	public RectTransform spot_arrow3_4c;
	public RectTransform spot_arrow3_4d;
	public Image arrow3_4none;
	public RectTransform spot_arrow3_4none;

	/// <summary>
	/// Five boxes, a to e, with no none box.
	/// </summary>
	public GameObject TestLine4_1;
	public GameObject box4_1a;
	public GameObject box4_1b;
	public GameObject box4_1c;
	public GameObject box4_1d;
	public GameObject box4_1e;
	public Image arrow4_1a;
	public Image arrow4_1b;
	public Image arrow4_1c;
	public Image arrow4_1d;
	public Image arrow4_1e;
	public RectTransform spot_arrow4_1a;
	public RectTransform spot_arrow4_1b;
	public RectTransform spot_arrow4_1c;
	public RectTransform spot_arrow4_1d;
	public RectTransform spot_arrow4_1e;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestLine4_2;
	public GameObject box4_2a;
	public GameObject box4_2b;
	public GameObject box4_2c;
	public Image arrow4_2a;
	public Image arrow4_2b;
	public Image arrow4_2c;
	public RectTransform spot_arrow4_2a;
	public RectTransform spot_arrow4_2b;
	public RectTransform spot_arrow4_2c;

	/// <summary>
	/// Six lettered boxes, a to f, plus a none box: seven boxes, the most in any TestLine group.
	/// </summary>
	public GameObject TestLine4_3;
	public GameObject box4_3a;
	public GameObject box4_3b;
	public GameObject box4_3c;
	public GameObject box4_3d;
	public GameObject box4_3e;
	public GameObject box4_3f;
	public GameObject box4_3none;
	public Image arrow4_3a;
	public Image arrow4_3b;
	public Image arrow4_3c;
	public Image arrow4_3d;
	public Image arrow4_3e;
	public Image arrow4_3f;
	public RectTransform spot_arrow4_3a;
	public RectTransform spot_arrow4_3b;
	public RectTransform spot_arrow4_3c;
	public RectTransform spot_arrow4_3d;
	public RectTransform spot_arrow4_3e;
	public RectTransform spot_arrow4_3f;
	public Image arrow4_3none;
	public RectTransform spot_arrow4_3none;

	/// <summary>
	/// Four boxes, a to d, plus a none box.
	/// </summary>
	public GameObject TestLine4_4;
	public GameObject box4_4a;
	public GameObject box4_4b;
	public GameObject box4_4c;
	public GameObject box4_4d;
	public GameObject box4_4none;
	public Image arrow4_4a;
	public Image arrow4_4b;
	public Image arrow4_4c;
	public Image arrow4_4d;
	public RectTransform spot_arrow4_4a;
	public RectTransform spot_arrow4_4b;
	public RectTransform spot_arrow4_4c;
	public RectTransform spot_arrow4_4d;
	public Image arrow4_4none;
	public RectTransform spot_arrow4_4none;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestLine5_1;
	public GameObject box5_1a;
	public GameObject box5_1b;
	public GameObject box5_1c;
	public Image arrow5_1a;
	public Image arrow5_1b;
	public Image arrow5_1c;
	public RectTransform spot_arrow5_1a;
	public RectTransform spot_arrow5_1b;
	public RectTransform spot_arrow5_1c;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestLine5_2;
	public GameObject box5_2a;
	public GameObject box5_2b;
	public GameObject box5_2c;
	public Image arrow5_2a;
	public Image arrow5_2b;
	public Image arrow5_2c;
	public RectTransform spot_arrow5_2a;
	public RectTransform spot_arrow5_2b;
	public RectTransform spot_arrow5_2c;

	/// <summary>
	/// Four boxes, a to d, plus a none box.
	/// </summary>
	public GameObject TestLine5_3;
	public GameObject box5_3a;
	public GameObject box5_3b;
	public GameObject box5_3c;
	public GameObject box5_3d;
	public GameObject box5_3none;
	public Image arrow5_3a;
	public Image arrow5_3b;
	public Image arrow5_3c;
	public Image arrow5_3d;
	public RectTransform spot_arrow5_3a;
	public RectTransform spot_arrow5_3b;
	public RectTransform spot_arrow5_3c;
	public RectTransform spot_arrow5_3d;
	public Image arrow5_3none;
	public RectTransform spot_arrow5_3none;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestLine6_1;
	public GameObject box6_1a;
	public GameObject box6_1b;
	public Image arrow6_1a;
	public Image arrow6_1b;
	public RectTransform spot_arrow6_1a;
	public RectTransform spot_arrow6_1b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestLine6_2;
	public GameObject box6_2a;
	public GameObject box6_2b;
	public Image arrow6_2a;
	public Image arrow6_2b;
	public RectTransform spot_arrow6_2a;
	public RectTransform spot_arrow6_2b;

	/// <summary>
	/// A single lettered box, a, plus a none box: the smallest group with a none option.
	/// </summary>
	public GameObject TestLine6_3;
	public GameObject box6_3a;
	public GameObject box6_3none;
	public Image arrow6_3a;
	public RectTransform spot_arrow6_3a;
	public Image arrow6_3none;
	public RectTransform spot_arrow6_3none;


	/// <summary>
	/// Unlike the usual pattern, each of the two boxes has four arrow Images (a0 to a3, b0 to b3)
	/// but only one spot. So four arrows share each spot, and all eight Images need assigning.
	/// </summary>
	public GameObject TestFinger7_1;
	public GameObject box7_1a;
	public GameObject box7_1b;
	public Image arrow7_1a0;
	public Image arrow7_1a1;
	public Image arrow7_1a2;
	public Image arrow7_1a3;
	public Image arrow7_1b0;
	public Image arrow7_1b1;
	public Image arrow7_1b2;
	public Image arrow7_1b3;
	public RectTransform spot_arrow7_1a;
	public RectTransform spot_arrow7_1b;

	/// <summary>
	/// Two boxes, each with three arrow Images (a0 to a2, b0 to b2) sharing one spot per box.
	/// </summary>
	public GameObject TestFinger7_2;
	public GameObject box7_2a;
	public GameObject box7_2b;
	public Image arrow7_2a0;
	public Image arrow7_2a1;
	public Image arrow7_2a2;
	public Image arrow7_2b0;
	public Image arrow7_2b1;
	public Image arrow7_2b2;
	public RectTransform spot_arrow7_2a;
	public RectTransform spot_arrow7_2b;

	/// <summary>
	/// Two boxes, a and b, plus a none box.
	/// </summary>
	public GameObject TestFinger7_3;
	public GameObject box7_3a;
	public GameObject box7_3b;
	public GameObject box7_3none;
	public Image arrow7_3a;
	public Image arrow7_3b;
	public RectTransform spot_arrow7_3a;
	public RectTransform spot_arrow7_3b;
	public Image arrow7_3none;
	public RectTransform spot_arrow7_3none;

	/// <summary>
	/// Four boxes, a to d.
	/// </summary>
	public GameObject TestFinger7_4;
	public GameObject box7_4a;
	public GameObject box7_4b;
	public GameObject box7_4c;
	public GameObject box7_4d;
	public Image arrow7_4a;
	public Image arrow7_4b;
	public Image arrow7_4c;
	public Image arrow7_4d;
	public RectTransform spot_arrow7_4a;
	public RectTransform spot_arrow7_4b;
	public RectTransform spot_arrow7_4c;
	public RectTransform spot_arrow7_4d;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestFinger8_1;
	public GameObject box8_1a;
	public GameObject box8_1b;
	public GameObject box8_1c;
	public Image arrow8_1a;
	public Image arrow8_1b;
	public Image arrow8_1c;
	public RectTransform spot_arrow8_1a;
	public RectTransform spot_arrow8_1b;
	public RectTransform spot_arrow8_1c;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestFinger8_2;
	public GameObject box8_2a;
	public GameObject box8_2b;
	public GameObject box8_2c;
	public Image arrow8_2a;
	public Image arrow8_2b;
	public Image arrow8_2c;
	public RectTransform spot_arrow8_2a;
	public RectTransform spot_arrow8_2b;
	public RectTransform spot_arrow8_2c;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestFinger8_3;
	public GameObject box8_3a;
	public GameObject box8_3b;
	public GameObject box8_3c;
	public Image arrow8_3a;
	public Image arrow8_3b;
	public Image arrow8_3c;
	public RectTransform spot_arrow8_3a;
	public RectTransform spot_arrow8_3b;
	public RectTransform spot_arrow8_3c;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestFinger8_4;
	public GameObject box8_4a;
	public GameObject box8_4b;
	public GameObject box8_4c;
	public Image arrow8_4a;
	public Image arrow8_4b;
	public Image arrow8_4c;
	public RectTransform spot_arrow8_4a;
	public RectTransform spot_arrow8_4b;
	public RectTransform spot_arrow8_4c;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger8_5;
	public GameObject box8_5a;
	public GameObject box8_5b;
	public Image arrow8_5a;
	public Image arrow8_5b;
	public RectTransform spot_arrow8_5a;
	public RectTransform spot_arrow8_5b;

	/// <summary>
	/// Four boxes, a to d.
	/// </summary>
	public GameObject TestFinger8_6;
	public GameObject box8_6a;
	public GameObject box8_6b;
	public GameObject box8_6c;
	public GameObject box8_6d;
	public Image arrow8_6a;
	public Image arrow8_6b;
	public Image arrow8_6c;
	public Image arrow8_6d;
	public RectTransform spot_arrow8_6a;
	public RectTransform spot_arrow8_6b;
	public RectTransform spot_arrow8_6c;
	public RectTransform spot_arrow8_6d;

	/// <summary>
	/// Four boxes plus a none box. Box c alone has two arrows, c0 and c1, and they share
	/// spot_arrow8_7c. The other boxes have one arrow each.
	/// </summary>
	public GameObject TestFinger8_7;
	public GameObject box8_7a;
	public GameObject box8_7b;
	public GameObject box8_7c;
	public GameObject box8_7d;
	public GameObject box8_7none;
	public Image arrow8_7a;
	public Image arrow8_7b;
	public Image arrow8_7c0;
	public Image arrow8_7c1;
	public Image arrow8_7d;
	public RectTransform spot_arrow8_7a;
	public RectTransform spot_arrow8_7b;
	public RectTransform spot_arrow8_7c;
	public RectTransform spot_arrow8_7d;
	public Image arrow8_7none;
	public RectTransform spot_arrow8_7none;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestFinger8_8;
	public GameObject box8_8a;
	public GameObject box8_8b;
	public GameObject box8_8c;
	public Image arrow8_8a;
	public Image arrow8_8b;
	public Image arrow8_8c;
	public RectTransform spot_arrow8_8a;
	public RectTransform spot_arrow8_8b;
	public RectTransform spot_arrow8_8c;

	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestFinger9_1;
	public GameObject box9_1a;
	public GameObject box9_1b;
	public GameObject box9_1c;
	public Image arrow9_1a;
	public Image arrow9_1b;
	public Image arrow9_1c;
	public RectTransform spot_arrow9_1a;
	public RectTransform spot_arrow9_1b;
	public RectTransform spot_arrow9_1c;

	/// <summary>
	/// Three boxes plus a none box.
	/// </summary>
	public GameObject TestFinger9_2;
	public GameObject box9_2a;
	public GameObject box9_2b;
	public GameObject box9_2c;
	public GameObject box9_2none;
	public Image arrow9_2a;
	public Image arrow9_2b;
	public Image arrow9_2c;
	public RectTransform spot_arrow9_2a;
	public RectTransform spot_arrow9_2b;
	public RectTransform spot_arrow9_2c;
	public Image arrow9_2none;
	public RectTransform spot_arrow9_2none;

	/// <summary>
	/// Four boxes, a to d.
	/// </summary>
	public GameObject TestFinger9_3;
	public GameObject box9_3a;
	public GameObject box9_3b;
	public GameObject box9_3c;
	public GameObject box9_3d;
	public Image arrow9_3a;
	public Image arrow9_3b;
	public Image arrow9_3c;
	public Image arrow9_3d;
	public RectTransform spot_arrow9_3a;
	public RectTransform spot_arrow9_3b;
	public RectTransform spot_arrow9_3c;
	public RectTransform spot_arrow9_3d;

	/// <summary>
	/// Four boxes, a to d.
	/// </summary>
	public GameObject TestFinger9_4;
	public GameObject box9_4a;
	public GameObject box9_4b;
	public GameObject box9_4c;
	public GameObject box9_4d;
	public Image arrow9_4a;
	public Image arrow9_4b;
	public Image arrow9_4c;
	public Image arrow9_4d;
	public RectTransform spot_arrow9_4a;
	public RectTransform spot_arrow9_4b;
	public RectTransform spot_arrow9_4c;
	public RectTransform spot_arrow9_4d;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger9_5;
	public GameObject box9_5a;
	public GameObject box9_5b;
	public Image arrow9_5a;
	public Image arrow9_5b;
	public RectTransform spot_arrow9_5a;
	public RectTransform spot_arrow9_5b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger10_1;
	public GameObject box10_1a;
	public GameObject box10_1b;
	public Image arrow10_1a;
	public Image arrow10_1b;
	public RectTransform spot_arrow10_1a;
	public RectTransform spot_arrow10_1b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger10_2;
	public GameObject box10_2a;
	public GameObject box10_2b;
	public Image arrow10_2a;
	public Image arrow10_2b;
	public RectTransform spot_arrow10_2a;
	public RectTransform spot_arrow10_2b;

	/// <summary>
	/// Four boxes, a to d.
	/// </summary>
	public GameObject TestFinger10_3;
	public GameObject box10_3a;
	public GameObject box10_3b;
	public GameObject box10_3c;
	public GameObject box10_3d;
	public Image arrow10_3a;
	public Image arrow10_3b;
	public Image arrow10_3c;
	public Image arrow10_3d;
	public RectTransform spot_arrow10_3a;
	public RectTransform spot_arrow10_3b;
	public RectTransform spot_arrow10_3c;
	public RectTransform spot_arrow10_3d;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger10_4;
	public GameObject box10_4a;
	public GameObject box10_4b;
	public Image arrow10_4a;
	public Image arrow10_4b;
	public RectTransform spot_arrow10_4a;
	public RectTransform spot_arrow10_4b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger10_5;
	public GameObject box10_5a;
	public GameObject box10_5b;
	public Image arrow10_5a;
	public Image arrow10_5b;
	public RectTransform spot_arrow10_5a;
	public RectTransform spot_arrow10_5b;

	/// <summary>
	/// Two boxes, a and b. Groups 11_1 to 11_4 all share this two-box layout.
	/// </summary>
	public GameObject TestFinger11_1;
	public GameObject box11_1a;
	public GameObject box11_1b;
	public Image arrow11_1a;
	public Image arrow11_1b;
	public RectTransform spot_arrow11_1a;
	public RectTransform spot_arrow11_1b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger11_2;
	public GameObject box11_2a;
	public GameObject box11_2b;
	public Image arrow11_2a;
	public Image arrow11_2b;
	public RectTransform spot_arrow11_2a;
	public RectTransform spot_arrow11_2b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger11_3;
	public GameObject box11_3a;
	public GameObject box11_3b;
	public Image arrow11_3a;
	public Image arrow11_3b;
	public RectTransform spot_arrow11_3a;
	public RectTransform spot_arrow11_3b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger11_4;
	public GameObject box11_4a;
	public GameObject box11_4b;
	public Image arrow11_4a;
	public Image arrow11_4b;
	public RectTransform spot_arrow11_4a;
	public RectTransform spot_arrow11_4b;

	/// <summary>
	/// Three boxes plus a none box.
	/// </summary>
	public GameObject TestFinger12_1;
	public GameObject box12_1a;
	public GameObject box12_1b;
	public GameObject box12_1c;
	public GameObject box12_1none;
	public Image arrow12_1a;
	public Image arrow12_1b;
	public Image arrow12_1c;
	public RectTransform spot_arrow12_1a;
	public RectTransform spot_arrow12_1b;
	public RectTransform spot_arrow12_1c;
	public Image arrow12_1none;
	public RectTransform spot_arrow12_1none;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger12_2;
	public GameObject box12_2a;
	public GameObject box12_2b;
	public Image arrow12_2a;
	public Image arrow12_2b;
	public RectTransform spot_arrow12_2a;
	public RectTransform spot_arrow12_2b;

	/// <summary>
	/// Two boxes, a and b.
	/// </summary>
	public GameObject TestFinger12_3;
	public GameObject box12_3a;
	public GameObject box12_3b;
	public Image arrow12_3a;
	public Image arrow12_3b;
	public RectTransform spot_arrow12_3a;
	public RectTransform spot_arrow12_3b;

	/// <summary>
	/// Four boxes plus a none box.
	/// </summary>
	public GameObject TestFinger12_4;
	public GameObject box12_4a;
	public GameObject box12_4b;
	public GameObject box12_4c;
	public GameObject box12_4d;
	public GameObject box12_4none;
	public Image arrow12_4a;
	public Image arrow12_4b;
	public Image arrow12_4c;
	public Image arrow12_4d;
	public RectTransform spot_arrow12_4a;
	public RectTransform spot_arrow12_4b;
	public RectTransform spot_arrow12_4c;
	public RectTransform spot_arrow12_4d;
	public Image arrow12_4none;
	public RectTransform spot_arrow12_4none;

	/// <summary>
	/// Two boxes plus a none box.
	/// </summary>
	public GameObject TestFinger12_5;
	public GameObject box12_5a;
	public GameObject box12_5b;
	public GameObject box12_5none;
	public Image arrow12_5a;
	public Image arrow12_5b;
	public RectTransform spot_arrow12_5a;
	public RectTransform spot_arrow12_5b;
	public Image arrow12_5none;
	public RectTransform spot_arrow12_5none;

	/// <summary>
	/// Three boxes plus a none box. All six 13_x groups include a none box.
	/// </summary>
	public GameObject TestExtra13_1;
	public GameObject box13_1a;
	public GameObject box13_1b;
	public GameObject box13_1c;
	public GameObject box13_1none;
	public Image arrow13_1a;
	public Image arrow13_1b;
	public Image arrow13_1c;
	public RectTransform spot_arrow13_1a;
	public RectTransform spot_arrow13_1b;
	public RectTransform spot_arrow13_1c;
	public Image arrow13_1none;
	public RectTransform spot_arrow13_1none;

	/// <summary>
	/// Six boxes, a to f, plus a none box: seven in all.
	/// </summary>
	public GameObject TestExtra13_2;
	public GameObject box13_2a;
	public GameObject box13_2b;
	public GameObject box13_2c;
	public GameObject box13_2d;
	public GameObject box13_2e;
	public GameObject box13_2f;
	public GameObject box13_2none;
	public Image arrow13_2a;
	public Image arrow13_2b;
	public Image arrow13_2c;
	public Image arrow13_2d;
	public Image arrow13_2e;
	public Image arrow13_2f;
	public RectTransform spot_arrow13_2a;
	public RectTransform spot_arrow13_2b;
	public RectTransform spot_arrow13_2c;
	public RectTransform spot_arrow13_2d;
	public RectTransform spot_arrow13_2e;
	public RectTransform spot_arrow13_2f;
	public Image arrow13_2none;
	public RectTransform spot_arrow13_2none;

	/// <summary>
	/// Four boxes plus a none box.
	/// </summary>
	public GameObject TestExtra13_3;
	public GameObject box13_3a;
	public GameObject box13_3b;
	public GameObject box13_3c;
	public GameObject box13_3d;
	public GameObject box13_3none;
	public Image arrow13_3a;
	public Image arrow13_3b;
	public Image arrow13_3c;
	public Image arrow13_3d;
	public RectTransform spot_arrow13_3a;
	public RectTransform spot_arrow13_3b;
	public RectTransform spot_arrow13_3c;
	public RectTransform spot_arrow13_3d;
	public Image arrow13_3none;
	public RectTransform spot_arrow13_3none;

	/// <summary>
	/// Four boxes plus a none box.
	/// </summary>
	public GameObject TestExtra13_4;
	public GameObject box13_4a;
	public GameObject box13_4b;
	public GameObject box13_4c;
	public GameObject box13_4d;
	public GameObject box13_4none;
	public Image arrow13_4a;
	public Image arrow13_4b;
	public Image arrow13_4c;
	public Image arrow13_4d;
	public RectTransform spot_arrow13_4a;
	public RectTransform spot_arrow13_4b;
	public RectTransform spot_arrow13_4c;
	public RectTransform spot_arrow13_4d;
	public Image arrow13_4none;
	public RectTransform spot_arrow13_4none;


	/// <summary>
	/// Five boxes, a to e, plus a none box.
	/// </summary>
	public GameObject TestExtra13_5;
	public GameObject box13_5a;
	public GameObject box13_5b;
	public GameObject box13_5c;
	public GameObject box13_5d;
	public GameObject box13_5e;
	public GameObject box13_5none;
	public Image arrow13_5a;
	public Image arrow13_5b;
	public Image arrow13_5c;
	public Image arrow13_5d;
	public Image arrow13_5e;
	public RectTransform spot_arrow13_5a;
	public RectTransform spot_arrow13_5b;
	public RectTransform spot_arrow13_5c;
	public RectTransform spot_arrow13_5d;
	public RectTransform spot_arrow13_5e;
	public Image arrow13_5none;
	public RectTransform spot_arrow13_5none;

	/// <summary>
	/// Seven boxes, a to g, plus a none box. Its eight box fields are the most of any group here.
	/// </summary>
	public GameObject TestExtra13_6;
	public GameObject box13_6a;
	public GameObject box13_6b;
	public GameObject box13_6c;
	public GameObject box13_6d;
	public GameObject box13_6e;
	public GameObject box13_6f;
	public GameObject box13_6g;
	public GameObject box13_6none;
	public Image arrow13_6a;
	public Image arrow13_6b;
	public Image arrow13_6c;
	public Image arrow13_6d;
	public Image arrow13_6e;
	public Image arrow13_6f;
	public Image arrow13_6g;
	public RectTransform spot_arrow13_6a;
	public RectTransform spot_arrow13_6b;
	public RectTransform spot_arrow13_6c;
	public RectTransform spot_arrow13_6d;
	public RectTransform spot_arrow13_6e;
	public RectTransform spot_arrow13_6f;
	public RectTransform spot_arrow13_6g;
	public Image arrow13_6none;
	public RectTransform spot_arrow13_6none;


	/// <summary>
	/// Six boxes, a to f, with no none box.
	/// </summary>
	public GameObject TestExtra14_1;
	public GameObject box14_1a;
	public GameObject box14_1b;
	public GameObject box14_1c;
	public GameObject box14_1d;
	public GameObject box14_1e;
	public GameObject box14_1f;
	public Image arrow14_1a;
	public Image arrow14_1b;
	public Image arrow14_1c;
	public Image arrow14_1d;
	public Image arrow14_1e;
	public Image arrow14_1f;
	public RectTransform spot_arrow14_1a;
	public RectTransform spot_arrow14_1b;
	public RectTransform spot_arrow14_1c;
	public RectTransform spot_arrow14_1d;
	public RectTransform spot_arrow14_1e;
	public RectTransform spot_arrow14_1f;

	/// <summary>
	/// Four boxes, a to d.
	/// </summary>
	public GameObject TestExtra14_2;
	public GameObject box14_2a;
	public GameObject box14_2b;
	public GameObject box14_2c;
	public GameObject box14_2d;
	public Image arrow14_2a;
	public Image arrow14_2b;
	public Image arrow14_2c;
	public Image arrow14_2d;
	public RectTransform spot_arrow14_2a;
	public RectTransform spot_arrow14_2b;
	public RectTransform spot_arrow14_2c;
	public RectTransform spot_arrow14_2d;

	/// <summary>
	/// Five boxes, a to e.
	/// </summary>
	public GameObject TestExtra14_3;
	public GameObject box14_3a;
	public GameObject box14_3b;
	public GameObject box14_3c;
	public GameObject box14_3d;
	public GameObject box14_3e;
	public Image arrow14_3a;
	public Image arrow14_3b;
	public Image arrow14_3c;
	public Image arrow14_3d;
	public Image arrow14_3e;
	public RectTransform spot_arrow14_3a;
	public RectTransform spot_arrow14_3b;
	public RectTransform spot_arrow14_3c;
	public RectTransform spot_arrow14_3d;
	public RectTransform spot_arrow14_3e;


	/// <summary>
	/// Three boxes, a to c.
	/// </summary>
	public GameObject TestExtra15_1;
	public GameObject box15_1a;
	public GameObject box15_1b;
	public GameObject box15_1c;
	public Image arrow15_1a;
	public Image arrow15_1b;
	public Image arrow15_1c;
	public RectTransform spot_arrow15_1a;
	public RectTransform spot_arrow15_1b;
	public RectTransform spot_arrow15_1c;

	/// <summary>
	/// Six boxes, a to f.
	/// </summary>
	public GameObject TestExtra15_2;
 public GameObject box15_2a;
	public GameObject box15_2b;
	public GameObject box15_2c;
	public GameObject box15_2d;
	public GameObject box15_2e;
	public GameObject box15_2f;
	public Image arrow15_2a;
	public Image arrow15_2b;
	public Image arrow15_2c;
	public Image arrow15_2d;
	public Image arrow15_2e;
	public Image arrow15_2f;
	public RectTransform spot_arrow15_2a;
	public RectTransform spot_arrow15_2b;
	public RectTransform spot_arrow15_2c;
	public RectTransform spot_arrow15_2d;
	public RectTransform spot_arrow15_2e;
	public RectTransform spot_arrow15_2f;


	/// <summary>
	/// Three boxes plus a none box.
	/// </summary>
	public GameObject TestExtra15_3;
	public GameObject box15_3a;
	public GameObject box15_3b;
	public GameObject box15_3c;
	public GameObject box15_3none;
	public Image arrow15_3a;
	public Image arrow15_3b;
	public Image arrow15_3c;
	public RectTransform spot_arrow15_3a;
	public RectTransform spot_arrow15_3b;
	public RectTransform spot_arrow15_3c;
	public Image arrow15_3none;
	public RectTransform spot_arrow15_3none;


	/// <summary>
	/// Four boxes, a to d. This is the last group.
	/// </summary>
	public GameObject TestExtra15_4;
	public GameObject box15_4a;
	public GameObject box15_4b;
	public GameObject box15_4c;
	public GameObject box15_4d;
	public Image arrow15_4a;
	public Image arrow15_4b;
	public Image arrow15_4c;
	public Image arrow15_4d;
	public RectTransform spot_arrow15_4a;
	public RectTransform spot_arrow15_4b;
	public RectTransform spot_arrow15_4c;
	public RectTransform spot_arrow15_4d;


	/// <summary>
	/// Has no access modifier, so it is private and not serialized. It starts at 0 in each new
	/// instance, whatever the scene holds.
	/// </summary>
	int cursonintheback = 0;
	/// <summary>
	/// Public and serialized. If a prefab asset is assigned here rather than a scene object, it has
	/// to be instantiated before it appears in the scene.
	/// </summary>
	public GameObject Prefab_Popup;

	/// <summary>
	/// Three private flags that start false. movingnow is private by default, while nextOn and
	/// previousOn are declared private explicitly; the effect is the same.
	/// </summary>
	bool movingnow = false;
	private bool nextOn=false;
	private bool previousOn=false;

	/// <summary>
	/// Five private counters or indices that start at 0. Because they are not serialized, the
	/// Inspector never shows or sets them.
	/// </summary>
	int test_having = 0;
	int totaltest = 0;
	int testanswered =0;
	int whichclicked = 0;
	int testing_right_now = 0;
	/// <summary>
	/// Private float starting at 0, likewise not serialized.
	/// </summary>
	float waituntil=0;

	 
} // class
