/// <summary>
/// The names of the club's province and city (OnlineGameControl.IDState, IDCity), in the player's
/// language: the provinces of Iran and their main cities. Each row is a province, then its cities
/// ("English:Persian"); numbers start at 1 (a club that has not chosen one has 0, which names nothing).
/// Kurdish shows the Persian names through kuConvert.
/// </summary>
public class ShowStateCity
{
    /// <summary>
    /// GS_GameLanguage goes to PlayerPrefs on each call, so a language change shows on the next
    /// lookup without a new ShowStateCity.
    /// </summary>
    GlobalGameData GGD = new GlobalGameData();

    /// <summary>
    /// In each row, entry 0 is the province and entries 1 onward are its cities, each written
    /// "English:Persian". A province id is its row's 1-based position, so inserting or reordering
    /// rows would change the name shown for ids that clubs already hold. Several rows list the
    /// provincial capital first under the same name: in the Ardabil row, city 1 is also "Ardabil".
    /// </summary>
    static readonly string[][] places = {
        new[] { "Alborz:البرز", "Karaj:کرج", "Fardis:فردیس", "Kamalshahr:کمال‌شهر", "Nazarabad:نظرآباد", "Mohammadshahr:محمدشهر" },
        new[] { "Ardabil:اردبیل", "Ardabil:اردبیل", "Parsabad:پارس‌آباد", "Meshginshahr:مشگین‌شهر", "Khalkhal:خلخال" },
        new[] { "Bushehr:بوشهر", "Bushehr:بوشهر", "Borazjan:برازجان", "Bandar Ganaveh:بندر گناوه", "Kangan:کنگان" },
        new[] { "Chaharmahal and Bakhtiari:چهارمحال و بختیاری", "Shahrekord:شهرکرد", "Borujen:بروجن", "Farsan:فارسان", "Lordegan:لردگان" },
        new[] { "East Azerbaijan:آذربایجان شرقی", "Tabriz:تبریز", "Maragheh:مراغه", "Marand:مرند", "Mianeh:میانه" },
        new[] { "Fars:فارس", "Shiraz:شیراز", "Marvdasht:مرودشت", "Jahrom:جهرم", "Kazerun:کازرون" },
        new[] { "Gilan:گیلان", "Rasht:رشت", "Bandar Anzali:بندر انزلی", "Lahijan:لاهیجان", "Langarud:لنگرود" },
        new[] { "Golestan:گلستان", "Gorgan:گرگان", "Gonbad-e Kavus:گنبد کاووس", "Aliabad-e Katul:علی‌آباد کتول", "Bandar Torkaman:بندر ترکمن" },
        new[] { "Hamadan:همدان", "Hamadan:همدان", "Malayer:ملایر", "Nahavand:نهاوند", "Tuyserkan:تویسرکان" },
        new[] { "Hormozgan:هرمزگان", "Bandar Abbas:بندرعباس", "Minab:میناب", "Qeshm:قشم", "Bandar Lengeh:بندر لنگه" },
        new[] { "Ilam:ایلام", "Ilam:ایلام", "Dehloran:دهلران", "Eyvan:ایوان", "Abdanan:آبدانان" },
        new[] { "Isfahan:اصفهان", "Isfahan:اصفهان", "Kashan:کاشان", "Najafabad:نجف‌آباد", "Khomeyni Shahr:خمینی‌شهر" },
        new[] { "Kerman:کرمان", "Kerman:کرمان", "Sirjan:سیرجان", "Rafsanjan:رفسنجان", "Jiroft:جیرفت", "Bam:بم" },
        new[] { "Kermanshah:کرمانشاه", "Kermanshah:کرمانشاه", "Eslamabad-e Gharb:اسلام‌آباد غرب", "Kangavar:کنگاور", "Sonqor:سنقر", "Javanrud:جوانرود" },
        new[] { "Khuzestan:خوزستان", "Ahvaz:اهواز", "Dezful:دزفول", "Abadan:آبادان", "Khorramshahr:خرمشهر" },
        new[] { "Kohgiluyeh and Boyer-Ahmad:کهگیلویه و بویراحمد", "Yasuj:یاسوج", "Dogonbadan:دوگنبدان", "Dehdasht:دهدشت" },
        new[] { "Kurdistan:کردستان", "Sanandaj:سنندج", "Saqqez:سقز", "Marivan:مریوان", "Baneh:بانه", "Bijar:بیجار" },
        new[] { "Lorestan:لرستان", "Khorramabad:خرم‌آباد", "Borujerd:بروجرد", "Dorud:دورود", "Aligudarz:الیگودرز" },
        new[] { "Markazi:مرکزی", "Arak:اراک", "Saveh:ساوه", "Khomeyn:خمین", "Mahallat:محلات" },
        new[] { "Mazandaran:مازندران", "Sari:ساری", "Babol:بابل", "Amol:آمل", "Qaem Shahr:قائم‌شهر" },
        new[] { "North Khorasan:خراسان شمالی", "Bojnurd:بجنورد", "Shirvan:شیروان", "Esfarayen:اسفراین" },
        new[] { "Qazvin:قزوین", "Qazvin:قزوین", "Takestan:تاکستان", "Alvand:الوند", "Buin Zahra:بوئین‌زهرا" },
        new[] { "Qom:قم", "Qom:قم" },
        new[] { "Razavi Khorasan:خراسان رضوی", "Mashhad:مشهد", "Nishapur:نیشابور", "Sabzevar:سبزوار", "Torbat-e Heydarieh:تربت حیدریه" },
        new[] { "Semnan:سمنان", "Semnan:سمنان", "Shahrud:شاهرود", "Damghan:دامغان", "Garmsar:گرمسار" },
        new[] { "Sistan and Baluchestan:سیستان و بلوچستان", "Zahedan:زاهدان", "Chabahar:چابهار", "Iranshahr:ایرانشهر", "Zabol:زابل" },
        new[] { "South Khorasan:خراسان جنوبی", "Birjand:بیرجند", "Qaen:قائن", "Tabas:طبس", "Ferdows:فردوس" },
        new[] { "Tehran:تهران", "Tehran:تهران", "Eslamshahr:اسلامشهر", "Shahriar:شهریار", "Varamin:ورامین", "Rey:ری" },
        new[] { "West Azerbaijan:آذربایجان غربی", "Urmia:ارومیه", "Khoy:خوی", "Mahabad:مهاباد", "Bukan:بوکان", "Miandoab:میاندوآب" },
        new[] { "Yazd:یزد", "Yazd:یزد", "Meybod:میبد", "Ardakan:اردکان", "Bafq:بافق" },
        new[] { "Zanjan:زنجان", "Zanjan:زنجان", "Abhar:ابهر", "Khorramdarreh:خرمدره", "Qeydar:قیدار" },
    };

    /// <summary>
    /// Column 0 is the province itself. For example, idState 2 selects the Ardabil row, and in
    /// English this returns "Ardabil".
    /// </summary>
    public string getstate(int idState)
    {
        return name(idState, 0);
    }

    /// <summary>
    /// Rejecting 0 (no city chosen) here matters: otherwise it would reach column 0 and return the
    /// province name as a city.
    /// </summary>
    public string getcity(int idState, int idCity)
    {
        return idCity < 1 ? "" : name(idState, idCity);
    }

    /// <summary>
    /// Both public callers funnel through here, with i = 0 for a province and i ≥ 1 for a city. A
    /// negative i never arrives.
    /// </summary>
    string name(int idState, int i)
    {
        // Out-of-range lookups return an empty string instead of throwing. The valid province ids
        // run from 1 to 31. Rows differ in length: Qom (id 23) has one city, so getcity(23, 1) is
        // "Qom" and getcity(23, 2) is "".
        if (idState < 1 || idState > places.Length || i >= places[idState - 1].Length) return "";
        // Each entry holds exactly one colon, so n[0] is the English name and n[1] the Persian
        // one. A name containing a colon would shift these parts.
        string[] n = places[idState - 1][i].Split(':');
        switch (GGD.GS_GameLanguage)
        {
            // Shapes the Persian text so Unity's Text draws the letters joined and right-to-left.
            case 1: return System.Collections.Fa.faConvert(n[1]);
            // No Kurdish column exists: Kurdish shows the Persian name through kuConvert, which
            // adds the Kurdish letters to the Persian shaping.
            case 2: return System.Collections.Ku.kuConvert(n[1]);
            // Any language value other than 1 or 2 falls back to English.
            default: return n[0];
        }
    }
}
