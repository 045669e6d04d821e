// Stand-in for BepInEx and the game (RoR2, MMHOOK): wakes the plugin, then kills a monster per
// gold and experience pair.
new NoGoldVisuals().Awake();
for (int i = 0; i + 1 < args.Length; i += 2)
{
    new RoR2.DeathRewards { goldReward = uint.Parse(args[i]), expReward = uint.Parse(args[i + 1]) }
        .OnKilledServer(new RoR2.DamageReport());
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        /// <summary>
        /// Ignores its arguments, unlike BepInEx, whose BepInPlugin keeps them as GUID, Name and
        /// Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin { }
}

namespace RoR2
{
    public enum TeamIndex { Player }

    public class DamageReport
    {
        public TeamIndex attackerTeamIndex;
    }

    public class TeamManager
    {
        public static TeamManager instance = new TeamManager();

        /// <summary>
        /// Only prints here, unlike the game, whose GiveTeamMoney hands the money to the team's
        /// players.
        /// </summary>
        public void GiveTeamMoney(TeamIndex teamIndex, uint money) =>
            System.Console.WriteLine($"{teamIndex} team paid {money} gold");

        public void GiveTeamExperience(TeamIndex teamIndex, ulong experience) =>
            System.Console.WriteLine($"{teamIndex} team paid {experience} experience");
    }

    public class DeathRewards
    {
        public uint goldReward;
        public uint expReward;

        public void OnKilledServer(DamageReport damageReport)
        {
            // orig: the game's own reward, which drops orbs
            On.RoR2.DeathRewards.OnKilledServer((self, report) =>
                System.Console.WriteLine($"orbs dropped: {self.goldReward} gold, {self.expReward} experience"),
                this, damageReport);
        }
    }
}

namespace On.RoR2
{
    public static class DeathRewards
    {
        public delegate void orig_OnKilledServer(global::RoR2.DeathRewards self, global::RoR2.DamageReport damageReport);
        public static System.Action<orig_OnKilledServer, global::RoR2.DeathRewards, global::RoR2.DamageReport> OnKilledServer;
    }
}
