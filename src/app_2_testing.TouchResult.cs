/*
 * Forwards a result tap to ClickResult unless movingnow is set, first calling SelectButton on
 * Android TV or Activated_Touch elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics; 
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using System;
using UnityEngine.Networking;
using TMPro;
using UnityEngine.Audio;

public partial class app_2_testing : MonoBehaviour
{
        public void Touch_ClickResult(int which)
    {
          if (!movingnow)
          {
             // Only the value 1 counts as Android TV; any other value takes the Activated_Touch
             // path.
             if (globals.is_android_tv == 1)
             {
                SelectButton(which); ClickResult(which); 
             }  
             else 
             {
                Activated_Touch();  ClickResult(which); 
             }
          }
    
    }


}
