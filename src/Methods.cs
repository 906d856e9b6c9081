public static class Methods
{
    /// <summary>
    /// Rounds through double-precision Math.Round, which sends midpoints to the even digit.
    /// </summary>
    public static float Round(float value, int digits) => (float)System.Math.Round(value, digits);
}
