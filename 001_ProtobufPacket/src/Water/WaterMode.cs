namespace Water
{
    // How the water is drawn, cheapest first (Display.GetWaterMode picks one by device level).
    public enum WaterMode
    {
        Simple,
        Reflective,
        Refractive,
    }
}
