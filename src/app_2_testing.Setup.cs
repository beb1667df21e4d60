using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class app_2_testing : MonoBehaviour
{
    private void DeactivateAllHands()
    {
        TestLine1.SetActive(false);
        TestLine2.SetActive(false);
        TestLine3.SetActive(false);
        TestLine4.SetActive(false);
        TestLine5.SetActive(false);
        TestLine6.SetActive(false);
        TestFinger1.SetActive(false);
        TestFinger2.SetActive(false);
        TestFinger3.SetActive(false);
        TestFinger4.SetActive(false);
        TestFinger5.SetActive(false);
        TestFinger6.SetActive(false);
        TestExtra1.SetActive(false);
        TestExtra2.SetActive(false);
        TestExtra3.SetActive(false);
        
        if(globals.test_selected==1)
        {
            TestLine1_1.SetActive(false);
            TestLine1_2.SetActive(false);
            TestLine1_3.SetActive(false);
            TestLine1_4.SetActive(false);
            TestLine1_5.SetActive(false);
            TestLine1_6.SetActive(false);
        }
        else if(globals.test_selected==2)
        {
            TestLine2_1.SetActive(false);
            TestLine2_2.SetActive(false);
            TestLine2_3.SetActive(false);
            TestLine2_4.SetActive(false);
            TestLine2_5.SetActive(false);
        }
        else if(globals.test_selected==3)
        {
            TestLine3_1.SetActive(false);
            TestLine3_2.SetActive(false);
            TestLine3_3.SetActive(false);
            TestLine3_4.SetActive(false);
        }
        else if(globals.test_selected==4)
        {
            TestLine4_1.SetActive(false);
            TestLine4_2.SetActive(false);
            TestLine4_3.SetActive(false);
            TestLine4_4.SetActive(false);
        }
        else if(globals.test_selected==5)
        {
            TestLine5_1.SetActive(false);
            TestLine5_2.SetActive(false);
            TestLine5_3.SetActive(false);
        }
        else if(globals.test_selected==6)
        {
            TestLine6_1.SetActive(false);
            TestLine6_2.SetActive(false);
            TestLine6_3.SetActive(false);
        }
        else if(globals.test_selected==7)
        {
            TestFinger7_1.SetActive(false);
            TestFinger7_2.SetActive(false);
            TestFinger7_3.SetActive(false);
            TestFinger7_4.SetActive(false);
        }
        else if(globals.test_selected==8)
        {
            TestFinger8_1.SetActive(false);
            TestFinger8_2.SetActive(false);
            TestFinger8_3.SetActive(false);
            TestFinger8_4.SetActive(false);
            TestFinger8_5.SetActive(false);
            TestFinger8_6.SetActive(false);
            TestFinger8_7.SetActive(false);
            TestFinger8_8.SetActive(false);
        }
        else if(globals.test_selected==9)
        {
            TestFinger9_1.SetActive(false);
            TestFinger9_2.SetActive(false);
            TestFinger9_3.SetActive(false);
            TestFinger9_4.SetActive(false);
            TestFinger9_5.SetActive(false);
        }
        else if(globals.test_selected==10)
        {
            TestFinger10_1.SetActive(false);
            TestFinger10_2.SetActive(false);
            TestFinger10_3.SetActive(false);
            TestFinger10_4.SetActive(false);
            TestFinger10_5.SetActive(false);
        }
        else if(globals.test_selected==11)
        {
            TestFinger11_1.SetActive(false);
            TestFinger11_2.SetActive(false);
            TestFinger11_3.SetActive(false);
            TestFinger11_4.SetActive(false);
        }
        else if(globals.test_selected==12)
        {
            TestFinger12_1.SetActive(false);
            TestFinger12_2.SetActive(false);
            TestFinger12_3.SetActive(false);
            TestFinger12_4.SetActive(false);
            TestFinger12_5.SetActive(false);
        }
        else if(globals.test_selected==13)
        {
            TestExtra13_1.SetActive(false);
            TestExtra13_2.SetActive(false);
            TestExtra13_3.SetActive(false);
            TestExtra13_4.SetActive(false);
            TestExtra13_5.SetActive(false);
            TestExtra13_6.SetActive(false);
        }
        else if(globals.test_selected==14)
        {
            TestExtra14_1.SetActive(false);
            TestExtra14_2.SetActive(false);
            TestExtra14_3.SetActive(false);
        }
        else if(globals.test_selected==15)
        {
            TestExtra15_1.SetActive(false);
            TestExtra15_2.SetActive(false);
            TestExtra15_3.SetActive(false);
            TestExtra15_4.SetActive(false);
        }
    }

    public void PrepairTest()
    {
        StartCoroutine("PrepairTestCo");
    }

    IEnumerator PrepairTestCo()
    {
        test_having = 1;
        
        obj_mask.SetActive(true);
        obj_all_test.SetActive(true);
        obj_question.SetActive(true);
        obj_next.SetActive(true);
        obj_prev.SetActive(true);
        obj_exit.SetActive(true);
        obj_tab.SetActive(true);
        
        //       0 : keyboard
        //       1 : game controller
        //       2 : mouse / touch screen
        
        // reset mouse to center of testing windows
        if(globals.GL_INPUT!=2)
        {
            MoveCursorBack(1);
        }
        cursor_position = mouse_out_spot.position;
        cursor_position.z = 10;
        
        if(globals.players<=1)
        {
            // for 1 player
            // color of tab name
            if(globals.user_selected == 0)
            {
                tabname_img.color = user0;
            }
            else if(globals.user_selected == 1)
            {
                tabname_img.color = user1;
            }
            else if(globals.user_selected == 2)
            {
                tabname_img.color = user2;
            }
            else if(globals.user_selected == 3)
            {
                tabname_img.color = user3;
            }
            else if(globals.user_selected == 4)
            {
                tabname_img.color = user4;
            }
            
            // back bara players name
            if(globals.user_name[globals.user_selected]==null || globals.user_name[globals.user_selected]=="no name")
            {
                bara_players_text.code = "200|4";
                bara_players_text.SetText();
            }
            else
            {
                bara_players_text.code = "※" + globals.user_name[globals.user_selected] + "※";
                bara_players_text.SetText();
            }
        }
        else if(globals.players>1)
        {
            // for multiplayer
            if(Capp_1_tests.ReturnMultiplayer_playing() == 1)
            {
                tabname_img.color = user0;
                if(globals.multiplayer0_name==string.Empty)
                {
                    bara_players_text.code = "200|35※ 1";
                    bara_players_text.SetText();
                }
                else
                {
                    bara_players_text.code = "※" + globals.multiplayer0_name + "※";
                    bara_players_text.SetText();
                }
            }
            else if(Capp_1_tests.ReturnMultiplayer_playing() == 2)
            {
                tabname_img.color = user1;
                if(globals.multiplayer1_name==string.Empty)
                {
                    bara_players_text.code = "200|35※ 2";
                    bara_players_text.SetText();
                }
                else
                {
                    bara_players_text.code = "※" + globals.multiplayer1_name + "※";
                    bara_players_text.SetText();
                }
            }
            else if(Capp_1_tests.ReturnMultiplayer_playing() == 3)
            {
                tabname_img.color = user2;
                if(globals.multiplayer2_name==string.Empty)
                {
                    bara_players_text.code = "200|35※ 3";
                    bara_players_text.SetText();
                }
                else
                {
                    bara_players_text.code = "※" + globals.multiplayer2_name + "※";
                    bara_players_text.SetText();
                }
            }
            else if(Capp_1_tests.ReturnMultiplayer_playing() == 4)
            {
                tabname_img.color = user3;
                if(globals.multiplayer3_name==string.Empty)
                {
                    bara_players_text.code = "200|35※ 4";
                    bara_players_text.SetText();
                }
                else
                {
                    bara_players_text.code = "※" + globals.multiplayer3_name + "※";
                    bara_players_text.SetText();
                }
            }
            else if(Capp_1_tests.ReturnMultiplayer_playing() == 5)
            {
                tabname_img.color = user4;
                if(globals.multiplayer4_name==string.Empty)
                {
                    bara_players_text.code = "200|35※ 5";
                    bara_players_text.SetText();
                }
                else
                {
                    bara_players_text.code = "※" + globals.multiplayer4_name + "※";
                    bara_players_text.SetText();
                }
            }
        }

        if(globals.test_selected==1)
        {
            TestLine1.SetActive(true);
        }
        else if(globals.test_selected==2)
        {
            TestLine2.SetActive(true);
        }
        else if(globals.test_selected==3)
        {
            TestLine3.SetActive(true);
        }
        else if(globals.test_selected==4)
        {
            TestLine4.SetActive(true);
        }
        else if(globals.test_selected==5)
        {
            TestLine5.SetActive(true);
        }
        else if(globals.test_selected==6)
        {
            TestLine6.SetActive(true);
        }
        else if(globals.test_selected==7)
        {
            TestFinger1.SetActive(true);
        }
        else if(globals.test_selected==8)
        {
            TestFinger2.SetActive(true);
        }
        else if(globals.test_selected==9)
        {
            TestFinger3.SetActive(true);
        }
        else if(globals.test_selected==10)
        {
            TestFinger4.SetActive(true);
        }
        else if(globals.test_selected==11)
        {
            TestFinger5.SetActive(true);
        }
        else if(globals.test_selected==12)
        {
            TestFinger6.SetActive(true);
        }
        else if(globals.test_selected==13)
        {
            TestExtra1.SetActive(true);
        }
        else if(globals.test_selected==14)
        {
            TestExtra2.SetActive(true);
        }
        else if(globals.test_selected==15)
        {
            TestExtra3.SetActive(true);
        }
        
        SetCorrectQuestion();
        
        card_animator.SetTrigger("card_up");
        
        yield return null;
    }
    
    
    public void SetCursorPosition(Vector3 theposition)
    {
        cursor_position = theposition;
        cursor_position.z = 10;
    }
    
    private void PlaySlide()
    {
        if(globals.sound_mute==0)
        {
            sound_slide.Play();
        }
    }

    public void CardJustStarted()
    {
        testing_right_now = 1;
        
        if(globals.GL_INPUT==0)
        {
            SelectButton(1);
        }
        
        movingnow = false;
    }


    public void CardJustDown()
    {
        // prepair value for test
        globals.players = 1;
        globals.test_selected = 0;
        globals.joystickno = 0;
        
        Ctransitions.GotoPistaTransitionOut("start");
        movingnow = false;
    }


    public void CardJustUp()
    {
        card_animator.SetTrigger("reset");
        StartCoroutine(WaitAndDo(0.2f, CardJustUp2));
    }
    private void CardJustUp2()
    {
        movingnow = false;
        testing_right_now = 0;

        obj_mask.SetActive(false);
        obj_all_test.SetActive(false);
        obj_question.SetActive(false);
        obj_next.SetActive(false);
        obj_prev.SetActive(false);
        obj_exit.SetActive(false);
        obj_tab.SetActive(false);
    }


    public void ClickNextFinished()
    {
        if(globals.GL_INPUT==0)
        {
            SelectButton(22);
        }

        movingnow = false;
    }
    
    
    
    public void ClickPreviousFinished()
    {
        if(globals.GL_INPUT==0)
        {
            SelectButton(21);
        }

        movingnow = false;
    }



    // Start is called before the first frame update
    void Start()
    {
        #if UNITY_STANDALONE_OSX
        TestLine1_3.SetActive(false);
        #endif
        #if UNITY_STANDALONE_WIN
        TestLine1_5.SetActive(false);
        #endif
    }

}
