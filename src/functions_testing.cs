using UnityEngine;

public class functions_testing : MonoBehaviour {
    public int finished_Test(int test) { return 0; }
    public int TestsCompleted() { return 0; }
    public string SetResultsText(int test) { return ""; }
    public void SetMultiUser(int user) { }
}
