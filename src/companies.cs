/*
 * Runs the startup scene. It picks a licensing step from the platform and saved globals, registers
 * or looks up the install on a server when needed, and handles ad consent for demo builds. It then
 * plays an intro animation and loads the "start" scene in the background behind a progress bar.
 * Each step starts the next through WaitAndDo delays or server replies, and a failure stops the
 * chain at a popup. Loading is split three ways: load starts the scene with activation held back,
 * Update fills the bar from its progress, and ActivateScene releases it. globals.SV_RECORD and
 * SV_WAREZ are saved after server replies and choose the path on the next launch.
 */
using System.Collections;
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;

public class companies : MonoBehaviour
{
    public GameObject uicanvas;
    public Animator crazyanim;
    public AudioSource crazyaud;
    public GameObject baraobj;
    public Animator baraanim;
    public RectTransform baraloading;
    public GameObject Canvas;
    public AudioSource sound_wrong, sound_ok;
    public GameObject Prefab_Popup, Prefab_gdpr;

    /// <summary>
    /// asyncs is set by load and read by Update and ActivateScene, so it stays null until load has
    /// run.
    /// </summary>
    private AsyncOperation asyncs;
    /// <summary>
    /// bara_value is the bar width, from 5 to 300. tsize keeps a fixed height of 20 and is reused
    /// for each sizeDelta write.
    /// </summary>
    private float bara_value = 5f;
    /// <summary>
    /// baraworking is 1 from StartLoadingBara2 until progress reaches 0.9, and Update only touches
    /// the bar during that window.
    /// </summary>
    private int baraworking = 0;
    private Vector2 tsize = new Vector2(0, 20);
    private delegate void DelayedMethod();

    public void ActivateScene()
    {
        asyncs.allowSceneActivation = true;
    }

    System.Collections.IEnumerator load()
    {
        globals.initapp = 1;
        asyncs = SceneManager.LoadSceneAsync("start", LoadSceneMode.Single);
        // With activation disallowed, Unity holds load progress at 0.9 until allowSceneActivation
        // becomes true, which is why Update treats 0.9 as finished.
        asyncs.allowSceneActivation = false;
        yield return asyncs;
    }

    private void Update()
    {
        if (baraworking == 1)
        {
            // Example: progress 0.5 gives width 150, and progress 0.01 gives 3, which is raised to
            // the minimum of 5.
            bara_value = asyncs.progress * 300f;
            if (bara_value < 5)
            {
                bara_value = 5;
            }
            else if (bara_value > 300)
            {
                bara_value = 300;
            }
            tsize.x = bara_value;
            baraloading.sizeDelta = tsize;

            if (asyncs.progress >= 0.9f)
            {
                // Clearing baraworking first means ActivateScene is scheduled once, not once per
                // frame after 0.9.
                baraworking = 0;
                tsize.x = 300;
                baraloading.sizeDelta = tsize;

                StartCoroutine(WaitAndDo(0.2f, new DelayedMethod(ActivateScene)));
            }
        }
    }

    /// <summary>
    /// WaitForSeconds counts scaled time, so every delay in the chain stretches or stalls with
    /// Time.timeScale.
    /// </summary>
    System.Collections.IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }

    /// <summary>
    /// Only demo builds without a subscription deal with consent and ads. With no consent the GDPR
    /// prefab is shown and the chain waits on it. With consent, a failed reachability check shows a
    /// popup instead of starting ads. Full builds and subscribed demos go to the intro after one
    /// second, and a demo_subscribed value other than 0 or 1 does nothing.
    /// </summary>
    public void Check_Ads_Gdpr()
    {
        if (globals.GL_DEMO == 1)
        {
            if (globals.demo_subscribed == 0)
            {
                if (globals.demo_gdpr_consent == 0)
                {
                    GameObject popupobj = Instantiate(Prefab_gdpr);
                    popupobj.transform.SetParent(Canvas.transform, false);
                    popupobj.SetActive(true);
                }
                else
                {
                    bool isOk = true;
                    // With no InternetReachabilityVerifier instance, isOk stays true and the app
                    // is treated as online.
                    if (InternetReachabilityVerifier.Instance != null)
                    {
                        isOk = InternetReachabilityVerifier.Instance.status == InternetReachabilityVerifier.Status.NetVerified;
                    }

                    if (isOk==false)
                    {
                        if (globals.sound_mute == 0)
                        {
                            sound_wrong.Play();
                        }
                        GameObject popupobj = Instantiate(Prefab_Popup);
                        popupobj.transform.SetParent(Canvas.transform, false);
                        popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
                        popupobj.GetComponent<popup>().code = "204|28";
                        popupobj.GetComponent<popup>().popupname = "ads";
                        popupobj.SetActive(true);
                    }
                    else
                    {
                        Debug.Log("ads_initialize:" + globals.demo_gdpr_consent);
                        globals.ads_initialize();
                        StartCoroutine(WaitAndDo(1f, new DelayedMethod(MovePrirezo)));
                    }
                }
            }
            else if (globals.demo_subscribed == 1)
            {
                StartCoroutine(WaitAndDo(1f, new DelayedMethod(MovePrirezo)));
            }
        }
        else
        {
            StartCoroutine(WaitAndDo(1f, new DelayedMethod(MovePrirezo)));
        }
    }

    /// <summary>
    /// Windows, WebGL, and mobile installs whose CL_DEVICE is not the excluded string take the
    /// licensing step, and other platforms go straight to Check_Ads_Gdpr. A record of 0 means no
    /// registration yet, so CheckWarez registers. Otherwise SV_WAREZ 2 shows the failure popup, 1
    /// asks the server again through GetLicense, and any other value goes on to ads.
    /// </summary>
    void Start()
    {
        bool allowplay = false;
        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            allowplay = true;
        }
        else if (Application.platform == RuntimePlatform.WebGLPlayer)
        {
            allowplay = true;
        }
        else if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.tvOS)
        {
            if (globals.CL_DEVICE != "apple")
            {
                allowplay = true;
            }
        }

        if (allowplay)
        {
            if (globals.SV_RECORD == 0)
            {
                StartCoroutine(WaitAndDo(1f, new DelayedMethod(CheckWarez)));
            }
            else if (globals.SV_WAREZ == 2)
            {
                StartCoroutine(WaitAndDo(1f, new DelayedMethod(ThisIsWarez)));
            }
            else if (globals.SV_WAREZ == 1)
            {
                StartCoroutine(WaitAndDo(1f, new DelayedMethod(GetLicense)));
            }
            else
            {
                StartCoroutine(WaitAndDo(0.5f, new DelayedMethod(Check_Ads_Gdpr)));
            }
        }
        else
        {
            StartCoroutine(WaitAndDo(0.5f, new DelayedMethod(Check_Ads_Gdpr)));
        }
    }

    /// <summary>
    /// After the sound and the "prirezo" trigger, StartLoading fires 1.5 seconds later and only
    /// sets the "loading" trigger. The bar and scene load begin when StartBara is called.
    /// </summary>
    void MovePrirezo()
    {
        crazyaud.Play();
        crazyanim.SetTrigger("prirezo");
        StartCoroutine(WaitAndDo(1.5f, new DelayedMethod(StartLoading)));
    }

    void StartLoadingBara()
    {
        crazyanim.SetTrigger("loading");
    }

    void StartLoadingBara2()
    {
        // StartCoroutine runs load up to its first yield at once, so asyncs is assigned before
        // baraworking lets Update read it.
        StartCoroutine("load");
        baraworking = 1;
    }

    public void StartBara()
    {
        // The bar is shown straight away, and the load starts 0.333 seconds later.
        baraobj.SetActive(true);
        baraanim.SetTrigger("bara");
        StartCoroutine(WaitAndDo(0.333f, new DelayedMethod(StartLoadingBara2)));
    }

    void StartLoading()
    {
        StartLoadingBara();
    }

    void ThisIsWarez()
    {
        if (globals.sound_mute == 0)
        {
            sound_wrong.Play();
        }
        GameObject popupobj = Instantiate(Prefab_Popup);
        popupobj.transform.SetParent(Canvas.transform, false);
        popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
        popupobj.GetComponent<popup>().code = "204|20";
        popupobj.GetComponent<popup>().popupname = "warez_failed";
        popupobj.SetActive(true);
    }

    public void CheckWarez()
    {
        short demoversion = 0;
        if (demoversion == 0)
        {
            // Registration needs a verified connection. Without one, a popup is shown and
            // CreateUser is not called.
            bool isOk = true;
            if (InternetReachabilityVerifier.Instance != null)
            {
                isOk = InternetReachabilityVerifier.Instance.status == InternetReachabilityVerifier.Status.NetVerified;
            }
            if (isOk == false)
            {
                if (globals.sound_mute == 0)
                {
                    sound_wrong.Play();
                }
                GameObject popupobj = Instantiate(Prefab_Popup);
                popupobj.transform.SetParent(Canvas.transform, false);
                popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
                popupobj.GetComponent<popup>().code = "204|19";
                popupobj.GetComponent<popup>().popupname = "warez";
                popupobj.SetActive(true);
            }
            else
            {
                CreateUser();
            }
        }
    }

    void GetLicense()
    {
        // This is the same reachability gate as CheckWarez but without the error sound, before
        // GetUser asks the server about the stored record.
        bool isOk = true;
        if (InternetReachabilityVerifier.Instance != null)
        {
            isOk = InternetReachabilityVerifier.Instance.status == InternetReachabilityVerifier.Status.NetVerified;
        }
        if (isOk == false)
        {
            GameObject popupobj = Instantiate(Prefab_Popup);
            popupobj.transform.SetParent(Canvas.transform, false);
            popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
            popupobj.GetComponent<popup>().code = "204|19";
            popupobj.GetComponent<popup>().popupname = "warez";
            popupobj.SetActive(true);
        }
        else
        {
            GetUser();
        }
    }

    void GetUser()
    {
        WWWForm form = new WWWForm();
        // The install is identified to the server by CL_HASHCODE and the stored SV_RECORD.
        form.AddField("myform_hash", globals.CL_HASHCODE);
        form.AddField("myform_id", globals.SV_RECORD);

        string url = "https://appcloud.example/cloud/palmreading/palmreading_get_user.php";
        WWW www = new WWW(url, form);
        StartCoroutine(GetUser_waitForRequest(www));
    }

    IEnumerator GetUser_waitForRequest(WWW www)
    {
        yield return www;
        bool servererror = false;
        if (www.error == null)
        {
            // Reply markers are checked in order, so a reply containing "error|" is a server error
            // whatever else it holds. A reply with none of the markers clears SV_WAREZ, saves, and
            // goes on to ads.
            if (www.text.IndexOf("error|") >= 0)
            {
                servererror = true;
            }
            else if (www.text.IndexOf("|cannot play|") >= 0)
            {
                GameObject popupobj = Instantiate(Prefab_Popup);
                popupobj.transform.SetParent(Canvas.transform, false);
                popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
                popupobj.GetComponent<popup>().code = "204|20";
                popupobj.GetComponent<popup>().popupname = "warez_failed";
                popupobj.SetActive(true);
            }
            else if (www.text.IndexOf("|no record|") >= 0)
            {
                // Resetting both values makes the next launch register again through CheckWarez,
                // and this reply still ends at the server error popup.
                globals.SV_RECORD = 0;
                globals.SV_WAREZ = 0;
                globals.save_globals();
                servererror = true;
            }
            else
            {
                globals.SV_WAREZ = 0;
                globals.save_globals();
                Check_Ads_Gdpr();
            }
        }
        else
        {
            servererror = true;
        }

        if (servererror == true)
        {
            if (globals.sound_mute == 0)
            {
                sound_wrong.Play();
            }
            GameObject popupobj = Instantiate(Prefab_Popup);
            popupobj.transform.SetParent(Canvas.transform, false);
            popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
            popupobj.GetComponent<popup>().code = "204|6";
            popupobj.GetComponent<popup>().popupname = "warez_server";
            popupobj.SetActive(true);
        }
    }

    void CreateUser()
    {
        // fullversion is sent as 0 for demo builds and 1 otherwise.
        int fullversion = 1;
        if (globals.GL_DEMO == 1)
        {
            fullversion = 0;
        }

        // For example, a 1920 by 1080 display gives "1920x1080".
        string mtext2 = Screen.currentResolution.width + "x" + Screen.currentResolution.height;

        WWWForm form = new WWWForm();
        form.AddField("myform_hash", globals.CL_HASHCODE);
        form.AddField("myform_fullversion", fullversion);
        form.AddField("myform_gameversion", globals.version);
        form.AddField("myform_resolution", mtext2);
        form.AddField("myform_downloadedfrom", globals.CL_DEVICE);
        form.AddField("myform_model", SystemInfo.deviceModel);
        form.AddField("myform_operatingsystem", SystemInfo.operatingSystem);

        string url = "https://appcloud.example/cloud/palmreading/palmreading_add_user.php";
        WWW www = new WWW(url, form);
        StartCoroutine(CreateUser_waitForRequest(www));
    }

    IEnumerator CreateUser_waitForRequest(WWW www)
    {
        yield return www;
        bool servererror = false;
        if (www.error == null)
        {
            if (www.text.IndexOf("error|") >= 0)
            {
                servererror = true;
            }
            else if (www.text.IndexOf("|no license|") >= 0)
            {
                Debug.Log("No permission: " + www.text);

                // The record number comes before the first '※'. Storing it with SV_WAREZ 1 sends
                // the next launch to GetLicense instead of registering again.
                string[] str__ = www.text.Split(new char[] { '※' });
                int.TryParse(str__[0], out globals.SV_RECORD);

                globals.SV_WAREZ = 1;
                globals.save_globals();

                GameObject popupobj = Instantiate(Prefab_Popup);
                popupobj.transform.SetParent(Canvas.transform, false);
                popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
                popupobj.GetComponent<popup>().code = "204|20";
                popupobj.GetComponent<popup>().popupname = "warez_failed";
                popupobj.SetActive(true);
            }
            else
            {
                // A plain reply is the new record number. If it does not parse, TryParse leaves
                // SV_RECORD at 0, so the next launch registers again.
                int.TryParse(www.text, out globals.SV_RECORD);
                globals.SV_WAREZ = 0;
                globals.save_globals();

                Check_Ads_Gdpr();
            }
        }
        else
        {
            servererror = true;
        }

        // Transport failures, "error|" replies and, in GetUser, "|no record|" all end at this
        // single-button popup and do not continue the chain.
        if (servererror == true)
        {
            if (globals.sound_mute == 0)
            {
                sound_wrong.Play();
            }
            GameObject popupobj = Instantiate(Prefab_Popup);
            popupobj.transform.SetParent(Canvas.transform, false);
            popupobj.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
            popupobj.GetComponent<popup>().code = "204|6";
            popupobj.GetComponent<popup>().popupname = "warez_server";
            popupobj.SetActive(true);
        }
    }
}
