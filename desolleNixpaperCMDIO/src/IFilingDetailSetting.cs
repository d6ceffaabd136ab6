/*
 * Processing switches for a filing, each paired with its settings: signing, OCR with a language,
 * and top-down handling.
 */
using System;
using de.solleNix.paperCMD.Common;

namespace de.solleNix.paperCMD.IO
{
    public interface IFilingDetailSetting
    {
        Boolean NeedsSigning { get; set; }
        SigningSetting SigningSetting { get; set; }

        Boolean NeedsOcr { get; set; }
        OCRLanguage OCRLanguage { get; set; }

        Boolean NeedsTopDown { get; set; }
        TopDownSetting TopDownSetting { get; set; }
    }
}
