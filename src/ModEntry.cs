/*
 * On game startup, applies Harmony patches that enlarge a pawn's maximum food level. The getter
 * postfix sums the metabolic biostat of all the pawn's genes; a negative total multiplies the
 * original result by a factor that grows with the deficit.
 */
using HarmonyLib;
using RimWorld;
using Verse;

namespace MetabolicHungerBalance
{
    [StaticConstructorOnStartup]
    public static class ModEntry
    {
        static ModEntry()
        {
            var harmony = new Harmony("com.ai.metabolichungerbalance");
            // PatchAll registers every HarmonyPatch-attributed class in this assembly, including
            // the postfix below.
            harmony.PatchAll();
        }
    }

    [HarmonyPatch(typeof(Need_Food), "MaxLevel", MethodType.Getter)]
    public static class Patch_Need_Food_MaxLevel
    {
        private static void Postfix(Need_Food __instance, ref float __result)
        {
            Pawn pawn = Traverse.Create(__instance).Field("pawn").GetValue<Pawn>();
            // Pawns without a gene tracker keep the unmodified maximum.
            if (pawn?.genes == null) return;

            int totalMetBiostat = 0;
            foreach (Gene gene in pawn.genes.GenesListForReading)
            {
                if (gene?.def != null)
                {
                    totalMetBiostat += gene.def.biostatMet;
                }
            }

            // Zero or positive totals leave the result unchanged.
            if (totalMetBiostat < 0)
            {
                float capacityMultiplier = 1f;
                switch (totalMetBiostat)
                {
                    case -1: capacityMultiplier = 1.3f; break;
                    case -2: capacityMultiplier = 1.5f; break;
                    case -3: capacityMultiplier = 1.8f; break;
                    case -4: capacityMultiplier = 2.0f; break;
                    // Covers every total of -5 or lower, since only negatives reach here.
                    default: capacityMultiplier = 2.3f; break;
                }
                // Example: a total of -2 turns a maximum of 1.0 into 1.5.
                __result *= capacityMultiplier;
            }
        }
    }
}
