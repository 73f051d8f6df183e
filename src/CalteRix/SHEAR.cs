namespace CalteRix
{
    /// <summary>
    /// Sizes of the window open-flag tables. Their first dimension is indexed by card and, for the
    /// coupler module windows, by slave, so it must cover the 64 slaves of a card like the second.
    /// </summary>
    static class SHEAR
    {
        public const int SHEAR_MaxBoardCnt = 63;
        public const int SHEAR_MaxSlaveModuleCntPerBoard = 64;
    }
}
