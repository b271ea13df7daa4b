namespace EvriLor
{
    /// <summary>
    /// Message-box button texts in the chosen language: the same as Define.Language.LocalizerEx.
    /// </summary>
    public class LocalizerDX : Define.Language.LocalizerEx
    {
    }
}

namespace GarsaTia_TKTU
{
    public class LocalizerDX : Define.Language.LocalizerEx
    {
    }
}
