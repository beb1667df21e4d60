using UnityEngine;

public class language_greek : MonoBehaviour {
    public string LoadTextNew(int no) { return "null"; }
    public string LoadTextAchiev(int no) { return "null"; }
    public string LoadTextMain(int no) { return "null"; }
    public string LoadTextUniv(int no) { return "null"; }
    public string LoadTextSay(int num, int no) { return "null"; }
}
