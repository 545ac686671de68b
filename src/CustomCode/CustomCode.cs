namespace CustomCode
{
    /// <summary>
    /// Событие без параметров
    /// </summary>
    public delegate void EmptyEventHandler();
}
