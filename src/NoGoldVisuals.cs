using BepInEx;                     // BepInEx base plugin attributes

[BepInPlugin(
    "com.yourname.nogoldvisuals",
    "No Gold Visuals",
    "1.0.0"
)]
public class NoGoldVisuals : BaseUnityPlugin
{
    public void Awake()
    {
        // Hook into death rewards to skip spawning gold orbs
        On.RoR2.DeathRewards.OnKilledServer += DisableGoldEffect;
    }

    /// <summary>
    /// Replaces the kill reward whenever goldReward is above zero; orig is then never called, so
    /// anything else it would do on kill is skipped too.
    /// </summary>
    private void DisableGoldEffect(
        On.RoR2.DeathRewards.orig_OnKilledServer orig,
        RoR2.DeathRewards self,
        RoR2.DamageReport damageReport)
    {
        // Silent gold & exp allocation
        if (self.goldReward > 0)
        {
            RoR2.TeamManager.instance.GiveTeamMoney(
                damageReport.attackerTeamIndex,
                self.goldReward
            );
            // Experience is granted only inside the gold branch, so an enemy with experience but
            // no gold still goes through orig.
            RoR2.TeamManager.instance.GiveTeamExperience(
                damageReport.attackerTeamIndex,
                self.expReward
            );
        }
        else
        {
            // fallback for non-gold rewards
            orig(self, damageReport);
        }
    }
}
