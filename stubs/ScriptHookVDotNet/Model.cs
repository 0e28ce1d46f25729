// Stand-in for the game's script host API: GTA.Model, a model named by its hash (one-at-a-time hash of the lower-cased name).
namespace GTA
{
    public struct Model
    {
        public Model(int hash) { Hash = hash; }
        public Model(string name) { Hash = Game.GenerateHash(name ?? ""); }

        public int Hash { get; }
        // a model with a non-zero hash is one the stand-in's "CD image" holds (any name but "" hashes to non-zero)
        public bool IsValid => Hash != 0;
        public bool IsInCdImage => Hash != 0;
        public bool IsLoaded => Host.loadedModels.Contains(Hash);

        public bool Request(int timeout) { if (IsValid) Host.loadedModels.Add(Hash); return IsLoaded; }
        public void Request() => Request(0);
        public void MarkAsNoLongerNeeded() => Host.loadedModels.Remove(Hash);

        public static implicit operator Model(int source) => new Model(source);
        public static implicit operator Model(string source) => new Model(source);
        public static bool operator ==(Model left, Model right) => left.Hash == right.Hash;
        public static bool operator !=(Model left, Model right) => left.Hash != right.Hash;
        public override bool Equals(object obj) => obj is Model m && m.Hash == Hash;
        public override int GetHashCode() => Hash;
        public override string ToString() => "0x" + ((uint)Hash).ToString("X8");
    }
}
