/*
 * Turns a language code, given as a file name without its extension, into an OCRLanguage value
 * through the languages table, falling back to German whenever the input is blank or not a known
 * key. A second table, ocrLanguageDictionary, holds the same codes paired with the enum member
 * names as plain strings; Convert reads only the first table. Both tables are built once by the
 * static initializer, so a duplicate key added to either makes Dictionary.Add throw there, and
 * every use of the class then fails with a TypeInitializationException.
 */
using de.solleNix.paperCMD.Common;
using NLog;
using System;
using System.Collections.Generic;

namespace de.solleNix.paperCMD.Settings.UI
{
	public static class OCRLanguageToStringConverter
	{
		#region Attributes (1) 

		private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Keys are compared with the default ordinal, case-sensitive string comparer, so "eng"
		/// matches but "ENG" or "Eng" does not. Script variants such as "aze_cyrl" and "srp_latn"
		/// are separate keys with their own enum values, and there is no prefix matching, so
		/// "aze_latn" would not fall back to "aze".
		/// </summary>
		private static Dictionary<string, OCRLanguage> languages =
			new Dictionary<string, OCRLanguage>()
			{
				{"afr",OCRLanguage.Afrikaans},
				{"amh",OCRLanguage.Amharic},
				{"ara",OCRLanguage.Arabic},
				{"asm",OCRLanguage.Assamese},
				{"aze",OCRLanguage.Azerbaijani},
				{"aze_cyrl",OCRLanguage.AzerbaijaniCyrillic},
				{"bel",OCRLanguage.Belarusian},
				{"ben",OCRLanguage.Bengali},
				{"bod",OCRLanguage.Tibetan},
				{"bos",OCRLanguage.Bosnian},
				{"bul",OCRLanguage.Bulgarian},
				{"cat",OCRLanguage.CatalanValencian},
				{"ceb",OCRLanguage.Cebuano},
				{"ces",OCRLanguage.Czech},
				{"chi_sim",OCRLanguage.ChineseSimplified},
				{"chi_tra",OCRLanguage.ChineseTraditional},
				{"chr",OCRLanguage.Cherokee},
				{"cym",OCRLanguage.Welsh},
				{"dan",OCRLanguage.Danish},
				{"deu",OCRLanguage.German},
				{"dzo",OCRLanguage.Dzongkha},
				{"ell",OCRLanguage.Greek},
				{"eng",OCRLanguage.English},
				{"epo",OCRLanguage.Esperanto},
				{"est",OCRLanguage.Estonian},
				{"eus",OCRLanguage.Basque},
				{"fas",OCRLanguage.Persian},
				{"fin",OCRLanguage.Finnish},
				{"fra",OCRLanguage.French},
				{"frk",OCRLanguage.Frankish},
				{"gle",OCRLanguage.Irish},
				{"glg",OCRLanguage.Galician},
				{"guj",OCRLanguage.Gujarati},
				{"hat",OCRLanguage.HaitianCreole},
				{"heb",OCRLanguage.Hebrew},
				{"hin",OCRLanguage.Hindi},
				{"hrv",OCRLanguage.Croatian},
				{"hun",OCRLanguage.Hungarian},
				{"iku",OCRLanguage.Inuktitut},
				{"ind",OCRLanguage.Indonesian},
				{"isl",OCRLanguage.Icelandic},
				{"ita",OCRLanguage.Italian},
				{"jav",OCRLanguage.Javanese},
				{"jpn",OCRLanguage.Japanese},
				{"kan",OCRLanguage.Kannada},
				{"kat",OCRLanguage.Georgian},
				{"kaz",OCRLanguage.Kazakh},
				{"khm",OCRLanguage.CentralKhmer},
				{"kir",OCRLanguage.Kirghiz},
				{"kor",OCRLanguage.Korean},
				{"kur",OCRLanguage.Kurdish},
				{"lao",OCRLanguage.Lao},
				{"lat",OCRLanguage.Latin},
				{"lav",OCRLanguage.Latvian},
				{"lit",OCRLanguage.Lithuanian},
				{"mal",OCRLanguage.Malayalam},
				{"mar",OCRLanguage.Marathi},
				{"mkd",OCRLanguage.Macedonian},
				{"mlt",OCRLanguage.Maltese},
				{"msa",OCRLanguage.Malay},
				{"mya",OCRLanguage.Burmese},
				{"nep",OCRLanguage.Nepali},
				{"nld",OCRLanguage.Dutch},
				{"nor",OCRLanguage.Norwegian},
				{"ori",OCRLanguage.Oriya},
				{"pan",OCRLanguage.Panjabi},
				{"pol",OCRLanguage.Polish},
				{"por",OCRLanguage.Portuguese},
				{"pus",OCRLanguage.Pushto},
				{"ron",OCRLanguage.Romanian},
				{"rus",OCRLanguage.Russian},
				{"san",OCRLanguage.Sanskrit},
				{"sin",OCRLanguage.Sinhala},
				{"slk",OCRLanguage.Slovak},
				{"slv",OCRLanguage.Slovenian},
				{"spa",OCRLanguage.Spanish},
				{"sqi",OCRLanguage.Albanian},
				{"srp",OCRLanguage.Serbian},
				{"srp_latn",OCRLanguage.SerbianLatin},
				{"swa",OCRLanguage.Swahili},
				{"swe",OCRLanguage.Swedish},
				{"syr",OCRLanguage.Syriac},
				{"tam",OCRLanguage.Tamil},
				{"tel",OCRLanguage.Telugu},
				{"tgk",OCRLanguage.Tajik},
				{"tgl",OCRLanguage.Tagalog},
				{"tha",OCRLanguage.Thai},
				{"tir",OCRLanguage.Tigrinya},
				{"tur",OCRLanguage.Turkish},
				{"uig",OCRLanguage.Uighur},
				{"ukr",OCRLanguage.Ukrainian},
				{"urd",OCRLanguage.Urdu},
				{"uzb",OCRLanguage.Uzbek},
				{"uzb_cyrl",OCRLanguage.UzbekCyrillic},
				{"vie",OCRLanguage.Vietnamese},
				{"yid",OCRLanguage.Yiddish}
			};
		/// <summary>
		/// Entries mirror languages key for key, each value spelled the same as the matching
		/// OCRLanguage member, for example "khm" to "CentralKhmer"; a code added to one table has
		/// to be added to the other by hand to keep them aligned.
		/// </summary>
		private static readonly Dictionary<string, string> ocrLanguageDictionary =
			new Dictionary<string, string>()
			{
				{"afr", "Afrikaans"},
				{"amh", "Amharic"},
				{"ara", "Arabic"},
				{"asm", "Assamese"},
				{"aze", "Azerbaijani"},
				{"aze_cyrl", "AzerbaijaniCyrillic"},
				{"bel", "Belarusian"},
				{"ben", "Bengali"},
				{"bod", "Tibetan"},
				{"bos", "Bosnian"},
				{"bul", "Bulgarian"},
				{"cat", "CatalanValencian"},
				{"ceb", "Cebuano"},
				{"ces", "Czech"},
				{"chi_sim", "ChineseSimplified"},
				{"chi_tra", "ChineseTraditional"},
				{"chr", "Cherokee"},
				{"cym", "Welsh"},
				{"dan", "Danish"},
				{"deu", "German"},
				{"dzo", "Dzongkha"},
				{"ell", "Greek"},
				{"eng", "English"},
				{"epo", "Esperanto"},
				{"est", "Estonian"},
				{"eus", "Basque"},
				{"fas", "Persian"},
				{"fin", "Finnish"},
				{"fra", "French"},
				{"frk", "Frankish"},
				{"gle", "Irish"},
				{"glg", "Galician"},
				{"guj", "Gujarati"},
				{"hat", "HaitianCreole"},
				{"heb", "Hebrew"},
				{"hin", "Hindi"},
				{"hrv", "Croatian"},
				{"hun", "Hungarian"},
				{"iku", "Inuktitut"},
				{"ind", "Indonesian"},
				{"isl", "Icelandic"},
				{"ita", "Italian"},
				{"jav", "Javanese"},
				{"jpn", "Japanese"},
				{"kan", "Kannada"},
				{"kat", "Georgian"},
				{"kaz", "Kazakh"},
				{"khm", "CentralKhmer"},
				{"kir", "Kirghiz"},
				{"kor", "Korean"},
				{"kur", "Kurdish"},
				{"lao", "Lao"},
				{"lat", "Latin"},
				{"lav", "Latvian"},
				{"lit", "Lithuanian"},
				{"mal", "Malayalam"},
				{"mar", "Marathi"},
				{"mkd", "Macedonian"},
				{"mlt", "Maltese"},
				{"msa", "Malay"},
				{"mya", "Burmese"},
				{"nep", "Nepali"},
				{"nld", "Dutch"},
				{"nor", "Norwegian"},
				{"ori", "Oriya"},
				{"pan", "Panjabi"},
				{"pol", "Polish"},
				{"por", "Portuguese"},
				{"pus", "Pushto"},
				{"ron", "Romanian"},
				{"rus", "Russian"},
				{"san", "Sanskrit"},
				{"sin", "Sinhala"},
				{"slk", "Slovak"},
				{"slv", "Slovenian"},
				{"spa", "Spanish"},
				{"sqi", "Albanian"},
				{"srp", "Serbian"},
				{"srp_latn", "SerbianLatin"},
				{"swa", "Swahili"},
				{"swe", "Swedish"},
				{"syr", "Syriac"},
				{"tam", "Tamil"},
				{"tel", "Telugu"},
				{"tgk", "Tajik"},
				{"tgl", "Tagalog"},
				{"tha", "Thai"},
				{"tir", "Tigrinya"},
				{"tur", "Turkish"},
				{"uig", "Uighur"},
				{"ukr", "Ukrainian"},
				{"urd", "Urdu"},
				{"uzb", "Uzbek"},
				{"uzb_cyrl", "UzbekCyrillic"},
				{"vie", "Vietnamese"},
				{"yid", "Yiddish"}
			};


		/// <summary>
		/// Returns the mapped language for a known code and German for anything else, so callers
		/// never get an exception for bad input. Example: "fra" gives French, "deu" gives German,
		/// and "xyz" also gives German, so a German result alone does not show that the code was
		/// recognised.
		/// </summary>
		public static OCRLanguage Convert(string languageFileNameWithoutExtension)
		{
			// Null, empty and whitespace-only names are caught here because TryGetValue throws
			// ArgumentNullException for a null key.
			if (string.IsNullOrWhiteSpace(languageFileNameWithoutExtension))
				return OCRLanguage.German;
			// Lookup is exact, so a name that still carries an extension or has surrounding
			// spaces, such as " eng", misses and falls through to the German default.
			if(languages.TryGetValue(languageFileNameWithoutExtension,out OCRLanguage language))
			{
				return language;
			}
			// Same default as for blank input, so every unmatched case ends in one fallback value.
			return OCRLanguage.German;
		}
		#endregion Attributes 
	}
}
