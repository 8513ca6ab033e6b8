namespace DeepClean
{
    /// <summary>
    /// Raised by Scanner.DeleteTargets once per item of the list; fractionDone is the part of the
    /// list handled so far, 1 after the last item.
    /// </summary>
    public delegate void DeleteEventHandler(object sender, float fractionDone);
}
