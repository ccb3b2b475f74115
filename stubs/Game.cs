// Stand-in for the game's types that the mod uses; the game itself is a host not rebuilt here.
using System.Collections.Generic;

namespace Verse
{
    public class StaticConstructorOnStartup : System.Attribute { }
    public class Pawn { public Pawn_GeneTracker genes; }
    public class Pawn_GeneTracker { public List<Gene> GenesListForReading = new List<Gene>(); }
    public class Gene { public GeneDef def; }
    public class GeneDef { public int biostatMet; }
}

namespace RimWorld
{
    public class Need_Food
    {
        protected Verse.Pawn pawn;
        public Need_Food(Verse.Pawn pawn) { this.pawn = pawn; }
        public virtual float MaxLevel => 1f;
    }
}
