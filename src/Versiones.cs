namespace EvaGrup
{
    /// <summary>
    /// The version service's JSON: the latest published version and the link to download it.
    /// </summary>
    class Versiones
    {
        public string Version { get; set; }
        public string Enlace { get; set; }
    }
}
