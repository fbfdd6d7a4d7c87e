using UnityEngine;

public class WatchAdPanel : MonoBehaviour
{
    // Gives the player the coins of the gift for a watched ad.
    public static void onGift(int coins)
    {
        BoosterManager.SingleInstance.coins += coins;
    }
}
