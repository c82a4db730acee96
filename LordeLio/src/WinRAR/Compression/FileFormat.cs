/*
 * Four format choices: RAR, ZIP, and their SFX forms.
 */
namespace LordeLio.WinRAR.Compression
{
    public enum FileFormat
    {
        RAR,
        ZIP,
        SFXRAR,
        SFXZIP
    }
}
