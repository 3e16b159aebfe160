/*
 * Keeps a growing text log shown in a UI Text; the Clear button empties it and the Close button
 * hides the whole object.
 */
using UnityEngine;
using UnityEngine.UI;

public class DebugUI : MonoBehaviour
{
    public string content;

    public Button btn_Close;

    public Button btn_Clear;

    public Text txt;

    private void Start()
    {
        btn_Close.onClick.AddListener(Close);
        btn_Clear.onClick.AddListener(Clear);
    }

    private void Update()
    {
    }

    public void Add(string str)
    {
        // Each entry gets its own line, and the full log is reassigned on every call.
        content = content + str + "\n";
        txt.text = content;
    }

    public void Clear()
    {
        content = "";
        txt.text = content;
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
