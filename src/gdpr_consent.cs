/*
 * Shows a consent popup and records the player's answer in globals. Awake sizes the panels and
 * fonts for the current GUI size, and Start fades and slides the question panel in. Agree or
 * NotAgree stores the choice, saves it, fades the question out and slides in the matching reply
 * panel. Leave fades the replies out, hands control back to a script chosen by the active scene's
 * name, and destroys the popup. The movingnow flag blocks every button while any of these
 * transitions runs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class gdpr_consent : MonoBehaviour
{
 public Image black_back;
 public Color clr_black;

 public RectTransform que_box;
 public RectTransform reply_box1;
 public RectTransform reply_box2;

 public RectTransform button_box1;
 public RectTransform button_box2;

 public TextMeshProUGUI que_title;
 public TextMeshProUGUI que_text;
 public TextMeshProUGUI que_but1;
 public TextMeshProUGUI que_but2;
 public TextMeshProUGUI reply_title1;
 public TextMeshProUGUI reply_text1;
 public TextMeshProUGUI reply_title2;
 public TextMeshProUGUI reply_text2;

 public AudioSource sound_select;
 public AudioSource sound_ok;
 public AudioSource sound_slide;
 public AudioSource sound_click;

 public CanvasGroup que_cgroup;
 public CanvasGroup reply1_cgroup;
 public CanvasGroup reply2_cgroup;

 /// <summary>
 /// Input lock shared by every click handler: true while a transition runs, cleared only by the
 /// slide-in completion callbacks.
 /// </summary>
 bool movingnow;

 void Awake()
 {
  // Buttons stay locked until the intro slide finishes and PopupShown clears the flag.
  movingnow=true;

  // GUI sizes 1 and 2 override the layout; any other value keeps the sizes, fonts and scales set
  // on the components.
  if (globals.GL_GUISIZE==1)
  {
   // The Vector3 values convert to the Vector2 sizeDelta, so the z of 0 is dropped.
   que_box.sizeDelta=new Vector3(1180,920);
   reply_box1.sizeDelta=new Vector3(940,450);
   reply_box2.sizeDelta=new Vector3(940,460);

   que_title.fontSize=42;
   que_text.fontSize=42;
   que_but1.fontSize=42;
   que_but2.fontSize=42;
   reply_title1.fontSize=42;
   reply_text1.fontSize=42;
   reply_title2.fontSize=42;
   reply_text2.fontSize=42;

   button_box1.localScale = new Vector3(0.6f,0.6f,1);
   button_box2.localScale = new Vector3(0.6f,0.6f,1);
  }
  else
  if (globals.GL_GUISIZE==2)
  {
   que_box.sizeDelta=new Vector3(1380,1015);
   reply_box1.sizeDelta=new Vector3(1000,540);
   reply_box2.sizeDelta=new Vector3(1000,540);

   que_title.fontSize=50;
   que_text.fontSize=50;
   que_but1.fontSize=50;
   que_but2.fontSize=50;
   reply_title1.fontSize=50;
   reply_text1.fontSize=50;
   reply_title2.fontSize=50;
   reply_text2.fontSize=50;

   // Only size 2 tightens the second button label's line spacing.
   que_but2.lineSpacing=-22;

   button_box1.localScale = new Vector3(0.7f,0.7f,1);
   button_box2.localScale = new Vector3(0.7f,0.7f,1);
  }
 }

 void Start()
 {
  if (globals.sound_mute==0) sound_slide.Play();

  que_cgroup.gameObject.SetActive(true);
  LeanTween.value(gameObject, que_cgroup.alpha, 1.0f, 0.1f).setOnUpdate((float val2) => {
  que_cgroup.alpha = val2;}).setEase(LeanTweenType.easeOutSine);

  // Slides the box from wherever it is placed to the anchor origin over 0.2s, twice the fade time;
  // its completion is what unlocks input.
  LeanTween.value(que_box.gameObject, que_box.anchoredPosition, new Vector2(0,0), 0.2f).setOnUpdate( (Vector2 val) => { 
  que_box.anchoredPosition = val; } ).setOnComplete(PopupShown).setEase(LeanTweenType.easeOutSine);

  // Darkens the backdrop from its current colour to clr_black over the same 0.2s.
  LeanTween.value(black_back.gameObject, black_back.color, clr_black, 0.2f).setOnUpdate( (Color val) => { black_back.color = val; }).setEase(LeanTweenType.easeInOutSine);
 }

 void PopupShown()
 {
  movingnow=false;
 }

 public void Touch_Click_Agree()
 {
  // Ignores clicks until the popup has finished moving, so one click cannot start two transitions.
  if (movingnow==false)
  {
   movingnow=true;

   if (globals.sound_mute==0) sound_ok.Play();

   // Agree2 runs only after the question has fully faded out.
   LeanTween.value(gameObject, que_cgroup.alpha, 0.0f, 0.1f).setOnUpdate((float val2) => {
   que_cgroup.alpha = val2;}).setEase(LeanTweenType.easeOutSine).setOnComplete(Agree2);

   // The choice (1 here, 2 for NotAgree) is saved at once, before the fade ends, so it persists
   // even if the scene changes mid-transition.
   globals.demo_gdpr_consent=1;
   globals.save_globals();
  }
 }

 void Agree2()
 {
  que_cgroup.gameObject.SetActive(false);

  if (globals.sound_mute==0) sound_slide.Play();

  reply1_cgroup.gameObject.SetActive(true);
  LeanTween.value(gameObject, reply1_cgroup.alpha, 1.0f, 0.1f).setOnUpdate((float val2) => {
  reply1_cgroup.alpha = val2;}).setEase(LeanTweenType.easeOutSine);

  // Agree3 unlocks input so the reply's Leave button can be pressed.
  LeanTween.value(reply_box1.gameObject, reply_box1.anchoredPosition, new Vector2(0,0), 0.2f).setOnUpdate( (Vector2 val) => { 
  reply_box1.anchoredPosition = val; } ).setOnComplete(Agree3).setEase(LeanTweenType.easeOutSine);
 }

 void Agree3()
 {
  movingnow=false;
 }

 public void Touch_Click_NotAgree()
 {
  if (movingnow==false)
  {
   movingnow=true;

   if (globals.sound_mute==0) sound_ok.Play();

   LeanTween.value(gameObject, que_cgroup.alpha, 0.0f, 0.1f).setOnUpdate((float val2) => {
   que_cgroup.alpha = val2;}).setEase(LeanTweenType.easeOutSine).setOnComplete(NotAgree2);

   globals.demo_gdpr_consent=2;
   globals.save_globals();
  }
 }

 void NotAgree2()
 {
  que_cgroup.gameObject.SetActive(false);

  if (globals.sound_mute==0) sound_slide.Play();

  reply2_cgroup.gameObject.SetActive(true);
  LeanTween.value(gameObject, reply2_cgroup.alpha, 1.0f, 0.1f).setOnUpdate((float val2) => {
  reply2_cgroup.alpha = val2;}).setEase(LeanTweenType.easeOutSine);

  LeanTween.value(reply_box2.gameObject, reply_box2.anchoredPosition, new Vector2(0,0), 0.2f).setOnUpdate((Vector2 val) => { 
  reply_box2.anchoredPosition = val; } ).setOnComplete(NotAgree3).setEase(LeanTweenType.easeOutSine);
 }

 void NotAgree3()
 {
  movingnow=false;
 }

 public void Touch_Click_Leave()
 {
  if (movingnow==false)
  {
   movingnow=true;

   if (globals.sound_mute==0) sound_ok.Play();

   // Both reply groups are faded because either could be showing; only the second tween's
   // completion calls Leave2, both last 0.1s.
   LeanTween.value(gameObject, reply1_cgroup.alpha, 0.0f, 0.1f).setOnUpdate((float val2) => {
   reply1_cgroup.alpha = val2;}).setEase(LeanTweenType.easeOutSine);

   LeanTween.value(gameObject, reply2_cgroup.alpha, 0.0f, 0.1f).setOnUpdate((float val2) => {
   reply2_cgroup.alpha = val2;}).setEase(LeanTweenType.easeOutSine).setOnComplete(Leave2);

  }
 }

 void Leave2()
 {
  string scene_name = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;

  // Scenes other than these two get no callback; the popup is just destroyed.
  if (scene_name == "companies")
  {
   // Requires an object named Logo carrying a companies component; GameObject.Find returns null
   // otherwise and the GetComponent call then throws.
   companies logo_script = GameObject.Find("Logo").GetComponent<companies>();
   logo_script.Check_Ads_Gdpr();
  }
  else
  if (scene_name == "start")
  {
   settings settings_script = GameObject.Find("Settings").GetComponent<settings>();
   settings_script.Return_ClickGdbr();
  }

  // movingnow is left true here because the object is removed.
  Destroy(this.gameObject);
 }

 void Update()
 {
 }
}
