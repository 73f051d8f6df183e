namespace CalteRix
{
    /// <summary>
    /// Module types kept in FormMain.ModuleType. TYPE_TBD is 0, the value of a new table entry.
    /// </summary>
    enum VAR
    {
        TYPE_TBD,
        TYPE_ERROR,
        TYPE_DI,
        TYPE_DO,
        TYPE_DIO,
        TYPE_AI,
        TYPE_AO,
        TYPE_AIO,
        TYPE_CANDRV
    }
}
