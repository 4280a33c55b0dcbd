namespace DeltaDash.Game.Enums
{
    public enum Platform { Desktop }
}
