/*
 * A persistent Unity component whose OnTestCall grants two each of three boosters, then fires the
 * watch-ad gift handler with 0.
 */
using UnityEngine;


public class AndroidCustomAPI : MonoBehaviour
{
    public static AndroidCustomAPI instance;
    void Awake()
    {
        // The type name gives "AndroidCustomAPI", the same name Module.InitAndroidCustomAPI
        // assigns.
        this.gameObject.name = this.GetType().ToString();
        instance = this;
        DontDestroyOnLoad(this);
    }
    public void OnTestCall(string str)
    {
        BoosterManager.SingleInstance.BuyBooster(BoosterName.RevertBooster, 2, 0);
        BoosterManager.SingleInstance.BuyBooster(BoosterName.ClickBooster, 2, 0);
        BoosterManager.SingleInstance.BuyBooster(BoosterName.Help, 2, 0);
        WatchAdPanel.onGift(0);
    }
}
