using System.Runtime.CompilerServices;
using MetabolicHungerBalance;
using RimWorld;
using Verse;
using Xunit;

public class ModEntryTests
{
    [Theory]
    [InlineData(null, 1f)]
    [InlineData(new[] { 3, -2 }, 1f)]
    [InlineData(new[] { -2, -1 }, 1.8f)]
    [InlineData(new[] { -4, -3 }, 2.3f)]
    public void StartedModScalesFoodCapacityByGeneMetabolism(int[] mets, float expected)
    {
        // Runs ModEntry's static constructor up front, so the mod is started before any Need_Food
        // is built.
        RuntimeHelpers.RunClassConstructor(typeof(ModEntry).TypeHandle);
        var pawn = new Pawn();
        // With null data the pawn gets no gene tracker, and the expected capacity stays at 1.
        if (mets != null)
        {
            pawn.genes = new Pawn_GeneTracker();
            foreach (int met in mets)
            {
                pawn.genes.GenesListForReading.Add(new Gene { def = new GeneDef { biostatMet = met } });
            }
        }
        // Exact float equality against the inline values, such as 1.8 for metabolisms -2 and -1.
        Assert.Equal(expected, new Need_Food(pawn).MaxLevel);
    }
}
