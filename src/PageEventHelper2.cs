namespace EvaGrup
{
    /// <summary>
    /// Footer of the portrait list of members without evaluation; the same footer, placed on the
    /// narrower page by its width.
    /// </summary>
    class PageEventHelper2 : PageEventHelper { }
}
