/*
 * Stores persistent values in PlayerPrefs, with one public method per unlock group. Most methods
 * write a fixed list of integer keys, each set to 1. PurchaseDiamonds instead adds 150 to the
 * stored Diamond count, and RemoveAds sets R_Ads. The methods share no fields and need no call
 * order. Calling a setter twice leaves the same values, since SetInt with 1 just overwrites them.
 * Unity writes PlayerPrefs to disk on a normal quit or on PlayerPrefs.Save, which nothing here
 * calls.
 */
using UnityEngine;

public class UnlockCheck : MonoBehaviour
{
    
    /// <summary>
    /// Writes 14 keys, all set to 1: SL2 and SL3, then Lock2 through Lock5 for each of the L1, L2
    /// and L3 prefixes.
    /// </summary>
    public void Unlock_All_Pannels()
    {
        PlayerPrefs.SetInt("SL2", 1);
        PlayerPrefs.SetInt("SL3", 1);

        PlayerPrefs.SetInt("L1Lock2", 1);
        PlayerPrefs.SetInt("L1Lock3", 1);
        PlayerPrefs.SetInt("L1Lock4", 1);
        PlayerPrefs.SetInt("L1Lock5", 1);
        PlayerPrefs.SetInt("L2Lock2", 1);
        PlayerPrefs.SetInt("L2Lock3", 1);
        PlayerPrefs.SetInt("L2Lock4", 1);
        PlayerPrefs.SetInt("L2Lock5", 1);
        PlayerPrefs.SetInt("L3Lock2", 1);
        PlayerPrefs.SetInt("L3Lock3", 1);
        PlayerPrefs.SetInt("L3Lock4", 1);
        PlayerPrefs.SetInt("L3Lock5", 1);
    }

    /// <summary>
    /// Sets 20 keys: five prefixes (L2CW, L2CS, L2LCS, L2CD, L2CT), each with suffixes 2, 4, 6 and
    /// 8.
    /// </summary>
    public void L2_CarWash()
    {
        PlayerPrefs.SetInt("L2CW2", 1);
        PlayerPrefs.SetInt("L2CW4", 1);
        PlayerPrefs.SetInt("L2CW6", 1);
        PlayerPrefs.SetInt("L2CW8", 1);
        PlayerPrefs.SetInt("L2CS2", 1);
        PlayerPrefs.SetInt("L2CS4", 1);
        PlayerPrefs.SetInt("L2CS6", 1);
        PlayerPrefs.SetInt("L2CS8", 1);
        PlayerPrefs.SetInt("L2LCS2", 1);
        PlayerPrefs.SetInt("L2LCS4", 1);
        PlayerPrefs.SetInt("L2LCS6", 1);
        PlayerPrefs.SetInt("L2LCS8", 1);
        PlayerPrefs.SetInt("L2CD2", 1);
        PlayerPrefs.SetInt("L2CD4", 1);
        PlayerPrefs.SetInt("L2CD6", 1);
        PlayerPrefs.SetInt("L2CD8", 1);
        PlayerPrefs.SetInt("L2CT2", 1);
        PlayerPrefs.SetInt("L2CT4", 1);
        PlayerPrefs.SetInt("L2CT6", 1);
        PlayerPrefs.SetInt("L2CT8", 1);
    }

    /// <summary>
    /// Sets 12 keys. The last four, L2CW2 to L2CW8, are the same keys L2_CarWash sets, so calling
    /// either method leaves them at 1.
    /// </summary>
    public void L2_CarPaint()
    {
        PlayerPrefs.SetInt("L2CI2", 1);
        PlayerPrefs.SetInt("L2CI4", 1);
        PlayerPrefs.SetInt("L2CI6", 1);
        PlayerPrefs.SetInt("L2CI8", 1);
        PlayerPrefs.SetInt("L2CH2", 1);
        PlayerPrefs.SetInt("L2CH4", 1);
        PlayerPrefs.SetInt("L2CH6", 1);
        PlayerPrefs.SetInt("L2CH8", 1);
        PlayerPrefs.SetInt("L2CW2", 1);
        PlayerPrefs.SetInt("L2CW4", 1);
        PlayerPrefs.SetInt("L2CW6", 1);
        PlayerPrefs.SetInt("L2CW8", 1);
    }

    /// <summary>
    /// Sets 23 keys: four-key groups under L2CW, L2CB and L2C2B with suffixes 22 to 28, and under
    /// L2CWRENCH and L2C2H with suffixes 2 to 8, plus the single keys L2RR2, L22RR2 and L2B2R2.
    /// </summary>
    public void L2_ChassisRepair()
    {
        PlayerPrefs.SetInt("L2RR2", 1);
        PlayerPrefs.SetInt("L2CW22", 1);
        PlayerPrefs.SetInt("L2CW24", 1);
        PlayerPrefs.SetInt("L2CW26", 1);
        PlayerPrefs.SetInt("L2CW28", 1);
        PlayerPrefs.SetInt("L2CB22", 1);
        PlayerPrefs.SetInt("L2CB24", 1);
        PlayerPrefs.SetInt("L2CB26", 1);
        PlayerPrefs.SetInt("L2CB28", 1);
        PlayerPrefs.SetInt("L2C2B22", 1);
        PlayerPrefs.SetInt("L2C2B24", 1);
        PlayerPrefs.SetInt("L2C2B26", 1);
        PlayerPrefs.SetInt("L2C2B28", 1);
        PlayerPrefs.SetInt("L2CWRENCH2", 1);
        PlayerPrefs.SetInt("L2CWRENCH4", 1);
        PlayerPrefs.SetInt("L2CWRENCH6", 1);
        PlayerPrefs.SetInt("L2CWRENCH8", 1);
        PlayerPrefs.SetInt("L22RR2", 1);
        PlayerPrefs.SetInt("L2C2H2", 1);
        PlayerPrefs.SetInt("L2C2H4", 1);
        PlayerPrefs.SetInt("L2C2H6", 1);
        PlayerPrefs.SetInt("L2C2H8", 1);
        PlayerPrefs.SetInt("L2B2R2", 1);
    }
    /// <summary>
    /// Sets 14 keys: L2C2I and L2CTC with even suffixes 2 to 8, L2CTC again with 22 to 28, and
    /// L2SCM2 and L2SCM4.
    /// </summary>
    public void L2_FuelingPoint()
    {
        PlayerPrefs.SetInt("L2C2I2", 1);
        PlayerPrefs.SetInt("L2C2I4", 1);
        PlayerPrefs.SetInt("L2C2I6", 1);
        PlayerPrefs.SetInt("L2C2I8", 1);
        PlayerPrefs.SetInt("L2CTC2", 1);
        PlayerPrefs.SetInt("L2CTC4", 1);
        PlayerPrefs.SetInt("L2CTC6", 1);
        PlayerPrefs.SetInt("L2CTC8", 1);
        PlayerPrefs.SetInt("L2CTC22", 1);
        PlayerPrefs.SetInt("L2CTC24", 1);
        PlayerPrefs.SetInt("L2CTC26", 1);
        PlayerPrefs.SetInt("L2CTC28", 1);
        PlayerPrefs.SetInt("L2SCM2", 1);
        PlayerPrefs.SetInt("L2SCM4", 1);
    }

    /// <summary>
    /// Sets 21 keys: four-key groups with even suffixes 2 to 8 under L4PP, L2TT, L2TY and L2DD,
    /// plus five L2SP keys running up to L2SP10.
    /// </summary>
    public void L2_CarTunning()
    {
        PlayerPrefs.SetInt("L4PP2", 1);
        PlayerPrefs.SetInt("L4PP4", 1);
        PlayerPrefs.SetInt("L4PP6", 1);
        PlayerPrefs.SetInt("L4PP8", 1);
        PlayerPrefs.SetInt("L2TT2", 1);
        PlayerPrefs.SetInt("L2TT4", 1);
        PlayerPrefs.SetInt("L2TT6", 1);
        PlayerPrefs.SetInt("L2TT8", 1);
        PlayerPrefs.SetInt("L2TY2", 1);
        PlayerPrefs.SetInt("L2TY4", 1);
        PlayerPrefs.SetInt("L2TY6", 1);
        PlayerPrefs.SetInt("L2TY8", 1);
        PlayerPrefs.SetInt("L2DD2", 1);
        PlayerPrefs.SetInt("L2DD4", 1);
        PlayerPrefs.SetInt("L2DD6", 1);
        PlayerPrefs.SetInt("L2DD8", 1);
        PlayerPrefs.SetInt("L2SP2", 1);
        PlayerPrefs.SetInt("L2SP4", 1);
        PlayerPrefs.SetInt("L2SP6", 1);
        PlayerPrefs.SetInt("L2SP8", 1);
        PlayerPrefs.SetInt("L2SP10", 1);
    }


    /// <summary>
    /// Sets 25 keys: each of the five prefixes L3CW, L3CS, L3CWS, L3CDW and L3CTW gets even
    /// suffixes 2 to 10, so five keys apiece.
    /// </summary>
    public void L3_CarWash()
    {
        PlayerPrefs.SetInt("L3CW2", 1);
        PlayerPrefs.SetInt("L3CW4", 1);
        PlayerPrefs.SetInt("L3CW6", 1);
        PlayerPrefs.SetInt("L3CW8", 1);
        PlayerPrefs.SetInt("L3CW10", 1);
        PlayerPrefs.SetInt("L3CS2", 1);
        PlayerPrefs.SetInt("L3CS4", 1);
        PlayerPrefs.SetInt("L3CS6", 1);
        PlayerPrefs.SetInt("L3CS8", 1);
        PlayerPrefs.SetInt("L3CS10", 1);
        PlayerPrefs.SetInt("L3CWS2", 1);
        PlayerPrefs.SetInt("L3CWS4", 1);
        PlayerPrefs.SetInt("L3CWS6", 1);
        PlayerPrefs.SetInt("L3CWS8", 1);
        PlayerPrefs.SetInt("L3CWS10", 1);
        PlayerPrefs.SetInt("L3CDW2", 1);
        PlayerPrefs.SetInt("L3CDW4", 1);
        PlayerPrefs.SetInt("L3CDW6", 1);
        PlayerPrefs.SetInt("L3CDW8", 1);
        PlayerPrefs.SetInt("L3CDW10", 1);
        PlayerPrefs.SetInt("L3CTW2", 1);
        PlayerPrefs.SetInt("L3CTW4", 1);
        PlayerPrefs.SetInt("L3CTW6", 1);
        PlayerPrefs.SetInt("L3CTW8", 1);
        PlayerPrefs.SetInt("L3CTW10", 1);
    }

    /// <summary>
    /// Sets 15 keys: L3CIW, L3CWH and L3CWW, each with even suffixes 2 to 10.
    /// </summary>
    public void L3_CarPaint()
    {
        PlayerPrefs.SetInt("L3CIW2", 1);
        PlayerPrefs.SetInt("L3CIW4", 1);
        PlayerPrefs.SetInt("L3CIW6", 1);
        PlayerPrefs.SetInt("L3CIW8", 1);
        PlayerPrefs.SetInt("L3CIW10", 1);
        PlayerPrefs.SetInt("L3CWH2", 1);
        PlayerPrefs.SetInt("L3CWH4", 1);
        PlayerPrefs.SetInt("L3CWH6", 1);
        PlayerPrefs.SetInt("L3CWH8", 1);
        PlayerPrefs.SetInt("L3CWH10", 1);
        PlayerPrefs.SetInt("L3CWW2", 1);
        PlayerPrefs.SetInt("L3CWW4", 1);
        PlayerPrefs.SetInt("L3CWW6", 1);
        PlayerPrefs.SetInt("L3CWW8", 1);
        PlayerPrefs.SetInt("L3CWW10", 1);
    }

    /// <summary>
    /// Sets 27 keys: L3CWW and L3CWH with suffixes 22, 42, 62, 82 and 102, L3BCW and L3B2CW with 2
    /// to 10, and L3CWR with 2 to 8. It also sets L3RR2, L3RR22 and L32BRR2.
    /// </summary>
    public void L3_ChassisRepair()
    {
        PlayerPrefs.SetInt("L3RR2", 1);
        PlayerPrefs.SetInt("L3CWW22", 1);
        PlayerPrefs.SetInt("L3CWW42", 1);
        PlayerPrefs.SetInt("L3CWW62", 1);
        PlayerPrefs.SetInt("L3CWW82", 1);
        PlayerPrefs.SetInt("L3CWW102", 1);
        PlayerPrefs.SetInt("L3BCW2", 1);
        PlayerPrefs.SetInt("L3BCW4", 1);
        PlayerPrefs.SetInt("L3BCW6", 1);
        PlayerPrefs.SetInt("L3BCW8", 1);
        PlayerPrefs.SetInt("L3BCW10", 1);
        PlayerPrefs.SetInt("L3B2CW2", 1);
        PlayerPrefs.SetInt("L3B2CW4", 1);
        PlayerPrefs.SetInt("L3B2CW6", 1);
        PlayerPrefs.SetInt("L3B2CW8", 1);
        PlayerPrefs.SetInt("L3B2CW10", 1);
        PlayerPrefs.SetInt("L3CWR2", 1);
        PlayerPrefs.SetInt("L3CWR4", 1);
        PlayerPrefs.SetInt("L3CWR6", 1);
        PlayerPrefs.SetInt("L3CWR8", 1);
        PlayerPrefs.SetInt("L3RR22", 1);
        PlayerPrefs.SetInt("L3CWH22", 1);
        PlayerPrefs.SetInt("L3CWH42", 1);
        PlayerPrefs.SetInt("L3CWH62", 1);
        PlayerPrefs.SetInt("L3CWH82", 1);
        PlayerPrefs.SetInt("L3CWH102", 1);
        PlayerPrefs.SetInt("L32BRR2", 1);

    }
    /// <summary>
    /// Sets 17 keys: L32CIW and L3TC with even suffixes 2 to 10, and L3TC with 22, 24, 26, 28 and
    /// 210. It then sets L2SCM2 and L2SCM4, which L2_FuelingPoint also sets.
    /// </summary>
    public void L3_FuelingPoint()
    {
        PlayerPrefs.SetInt("L32CIW2", 1);
        PlayerPrefs.SetInt("L32CIW4", 1);
        PlayerPrefs.SetInt("L32CIW6", 1);
        PlayerPrefs.SetInt("L32CIW8", 1);
        PlayerPrefs.SetInt("L32CIW10", 1);
        PlayerPrefs.SetInt("L3TC2", 1);
        PlayerPrefs.SetInt("L3TC4", 1);
        PlayerPrefs.SetInt("L3TC6", 1);
        PlayerPrefs.SetInt("L3TC8", 1);
        PlayerPrefs.SetInt("L3TC10", 1);
        PlayerPrefs.SetInt("L3TC22", 1);
        PlayerPrefs.SetInt("L3TC24", 1);
        PlayerPrefs.SetInt("L3TC26", 1);
        PlayerPrefs.SetInt("L3TC28", 1);
        PlayerPrefs.SetInt("L3TC210", 1);
        PlayerPrefs.SetInt("L2SCM2", 1);
        PlayerPrefs.SetInt("L2SCM4", 1);
    }

    /// <summary>
    /// Same layout as L2_CarTunning but with L3 prefixes throughout, for 21 keys: PP, TT, TY and DD
    /// with suffixes 2 to 8, and SP with 2 to 10.
    /// </summary>
    public void L3_CarTunning()
    {
        PlayerPrefs.SetInt("L3PP2", 1);
        PlayerPrefs.SetInt("L3PP4", 1);
        PlayerPrefs.SetInt("L3PP6", 1);
        PlayerPrefs.SetInt("L3PP8", 1);
        PlayerPrefs.SetInt("L3TT2", 1);
        PlayerPrefs.SetInt("L3TT4", 1);
        PlayerPrefs.SetInt("L3TT6", 1);
        PlayerPrefs.SetInt("L3TT8", 1);
        PlayerPrefs.SetInt("L3TY2", 1);
        PlayerPrefs.SetInt("L3TY4", 1);
        PlayerPrefs.SetInt("L3TY6", 1);
        PlayerPrefs.SetInt("L3TY8", 1);
        PlayerPrefs.SetInt("L3DD2", 1);
        PlayerPrefs.SetInt("L3DD4", 1);
        PlayerPrefs.SetInt("L3DD6", 1);
        PlayerPrefs.SetInt("L3DD8", 1);
        PlayerPrefs.SetInt("L3SP2", 1);
        PlayerPrefs.SetInt("L3SP4", 1);
        PlayerPrefs.SetInt("L3SP6", 1);
        PlayerPrefs.SetInt("L3SP8", 1);
        PlayerPrefs.SetInt("L3SP10", 1);
    }

    public void PurchaseDiamonds()
    {
        // GetInt returns 0 for a missing key, so the first call stores 150 and each later call
        // adds 150 more; for example, 150 becomes 300.
        PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + 150);
    }

    public void RemoveAds()
    {
        // Only sets R_Ads to 1; nothing in this class clears it.
        PlayerPrefs.SetInt("R_Ads", 1);
    }
}
