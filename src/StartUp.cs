/*
 * Awake publishes Me; EnterGame calls Player.Begin, and PlayerBgm plays LevelBgms[levelId] through
 * SoundManager.Me, so SoundManager must be awake first.
 */
using UnityEngine;

public class StartUp : MonoBehaviour
{
    public static StartUp Me;
    public GameObject UI_UnLock;
    public Move Player;
    public AudioClip[] LevelBgms;

    void Awake()
    {
        Me = this;
    }

    public void EnterGame()
    {
        Player.Begin();
    }

    public void PlayerBgm(int levelId)
    {
        SoundManager.Me.PlayBgm(LevelBgms[levelId]);
    }
}
