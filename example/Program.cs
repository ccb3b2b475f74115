// Does the game's part: starts the mod, then prints the food capacity of a pawn whose genes
// carry the biostatMet values given as arguments.
using System.Runtime.CompilerServices;
using MetabolicHungerBalance;
using RimWorld;
using Verse;

RuntimeHelpers.RunClassConstructor(typeof(ModEntry).TypeHandle);
var pawn = new Pawn { genes = new Pawn_GeneTracker() };
foreach (string met in args)
{
    pawn.genes.GenesListForReading.Add(new Gene { def = new GeneDef { biostatMet = int.Parse(met) } });
}
System.Console.WriteLine(new Need_Food(pawn).MaxLevel);
