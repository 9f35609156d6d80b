/*
 * Supplies a fixed, built-in catalogue of time zones, each pairing a display label with a signed
 * offset from UTC. The single method is an iterator, so no shared state exists: every enumeration
 * builds fresh entry objects, yielded in non-decreasing offset order. The offset is not a plain
 * hour count but a signed hours-and-minutes number (for example -430 for four and a half hours
 * behind UTC), so callers must split it before doing time arithmetic. Nothing else in the file
 * reads or changes the entries.
 */
namespace IxveFen
{
    using System.Collections.Generic;

    /// <summary>
    /// Static-only holder for the catalogue and its entry type; it keeps no fields, so there is
    /// nothing to initialise before calling All.
    /// </summary>
    internal class ATimeZones
    {
        /// <summary>
        /// Because this uses yield return, nothing runs until a caller starts enumerating, and each
        /// new enumeration creates 98 new ATimeZone objects. Changing an entry received from one
        /// pass therefore never affects a later pass, and callers wanting identity or a stable list
        /// should materialise it once, e.g. with ToList.
        /// </summary>
        internal static IEnumerable<ATimeZone> All()
        {
            // Offsets are written as hours times 100 plus minutes, keeping the sign on both parts,
            // so -1200 here means twelve hours behind UTC. Entries are emitted from the lowest
            // offset (-1200) up to the highest (1300), and several consecutive entries share one
            // offset.
            yield return new ATimeZone { UtcPlusHours = -1200, Name = "(UTC-12:00) International Date Line West" };
            yield return new ATimeZone { UtcPlusHours = -1100, Name = "(UTC-11:00) Coordinated Universal Time-11" };
            yield return new ATimeZone { UtcPlusHours = -1100, Name = "(UTC-11:00) Samoa" };
            yield return new ATimeZone { UtcPlusHours = -1000, Name = "(UTC-10:00) Hawaii" };
            yield return new ATimeZone { UtcPlusHours = -900, Name = "(UTC-09:00) Alaska" };
            yield return new ATimeZone { UtcPlusHours = -800, Name = "(UTC-08:00) Baja California" };
            yield return new ATimeZone { UtcPlusHours = -800, Name = "(UTC-08:00) Pacific Time (US & Canada)" };
            yield return new ATimeZone { UtcPlusHours = -700, Name = "(UTC-07:00) Arizona" };
            yield return new ATimeZone { UtcPlusHours = -700, Name = "(UTC-07:00) Chihuahua, La Paz, Mazatlan" };
            yield return new ATimeZone { UtcPlusHours = -700, Name = "(UTC-07:00) Mountain Time (US & Canada)" };
            yield return new ATimeZone { UtcPlusHours = -600, Name = "(UTC-06:00) Central America" };
            yield return new ATimeZone { UtcPlusHours = -600, Name = "(UTC-06:00) Central Time (US & Canada)" };
            yield return new ATimeZone { UtcPlusHours = -600, Name = "(UTC-06:00) Guadalajara, Mexico City, Monterrey" };
            yield return new ATimeZone { UtcPlusHours = -600, Name = "(UTC-06:00) Saskatchewan" };
            yield return new ATimeZone { UtcPlusHours = -500, Name = "(UTC-05:00) Bagota, Lima, Quito" };
            yield return new ATimeZone { UtcPlusHours = -500, Name = "(UTC-05:00) Eastern Time (US & Canada)" };
            yield return new ATimeZone { UtcPlusHours = -500, Name = "(UTC-05:00) Indiana (East)" };
            // A negative half-hour case: -430 splits with C# integer division and remainder into
            // -430 / 100 = -4 hours and -430 % 100 = -30 minutes, giving -4*60 + -30 = -270
            // minutes. Treating the value as a plain hour count, or as a decimal such as -4.30,
            // gives the wrong offset.
            yield return new ATimeZone { UtcPlusHours = -430, Name = "(UTC-04:30) Caracas" };
            yield return new ATimeZone { UtcPlusHours = -400, Name = "(UTC-04:00) Asuncion" };
            yield return new ATimeZone { UtcPlusHours = -400, Name = "(UTC-04:00) Atlantic Time (Canada)" };
            yield return new ATimeZone { UtcPlusHours = -400, Name = "(UTC-04:00) Cuiaba" };
            yield return new ATimeZone { UtcPlusHours = -400, Name = "(UTC-04:00) Georgetown, La Paz, Manaus, San Juan" };
            yield return new ATimeZone { UtcPlusHours = -400, Name = "(UTC-04:00) Santiago" };
            // Another non-whole-hour offset; -330 gives -3 hours and -30 minutes, -210 minutes in
            // total. Code that rounds or buckets by hundreds would merge this entry with the -300
            // group below it.
            yield return new ATimeZone { UtcPlusHours = -330, Name = "(UTC-03:30) Newfoundland" };
            yield return new ATimeZone { UtcPlusHours = -300, Name = "(UTC-03:00) Brasilia" };
            yield return new ATimeZone { UtcPlusHours = -300, Name = "(UTC-03:00) Buenos Aires" };
            yield return new ATimeZone { UtcPlusHours = -300, Name = "(UTC-03:00) Cayenne, Fortaleza" };
            yield return new ATimeZone { UtcPlusHours = -300, Name = "(UTC-03:00) Greenland" };
            yield return new ATimeZone { UtcPlusHours = -300, Name = "(UTC-03:00) Montevideo" };
            yield return new ATimeZone { UtcPlusHours = -200, Name = "(UTC-02:00) Coordinated Universal Time-02" };
            yield return new ATimeZone { UtcPlusHours = -200, Name = "(UTC-02:00) Mid-Atlantic" };
            yield return new ATimeZone { UtcPlusHours = -100, Name = "(UTC-01:00) Azores" };
            yield return new ATimeZone { UtcPlusHours = -100, Name = "(UTC-01:00) Cape Verde Is." };
            // The zero offset is labelled "(UTC)" rather than "(UTC+00:00)", so any code that
            // parses the sign and digits out of Name instead of reading UtcPlusHours has to allow
            // for this form.
            yield return new ATimeZone { UtcPlusHours = 0, Name = "(UTC) Casablanca" };
            yield return new ATimeZone { UtcPlusHours = 0, Name = "(UTC) Coordinated Universal Time" };
            yield return new ATimeZone { UtcPlusHours = 0, Name = "(UTC) Dublin, Edinburgh, Lisbon, London" };
            yield return new ATimeZone { UtcPlusHours = 0, Name = "(UTC) Monrovia, Reykjavik" };
            // From here the offsets are positive; the label text in each Name mirrors the number,
            // e.g. 100 appears as "(UTC+01:00)".
            yield return new ATimeZone { UtcPlusHours = 100, Name = "(UTC+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna" };
            yield return new ATimeZone { UtcPlusHours = 100, Name = "(UTC+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague" };
            yield return new ATimeZone { UtcPlusHours = 100, Name = "(UTC+01:00) Brussels, Copenhagen, Madrid, Paris" };
            yield return new ATimeZone { UtcPlusHours = 100, Name = "(UTC+01:00) Sarajevo, Skopje, Warsaw, Zagreb" };
            yield return new ATimeZone { UtcPlusHours = 100, Name = "(UTC+01:00) West Central Africa" };
            yield return new ATimeZone { UtcPlusHours = 100, Name = "(UTC+01:00) Windhoek" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Amman" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Athens, Bucharest" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Beirut" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Cairo" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Damascus" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Harare, Pretoria" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Istanbul" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Jerusalem" };
            yield return new ATimeZone { UtcPlusHours = 200, Name = "(UTC+02:00) Minsk" };
            yield return new ATimeZone { UtcPlusHours = 300, Name = "(UTC+03:00) Baghdad" };
            yield return new ATimeZone { UtcPlusHours = 300, Name = "(UTC+03:00) Kaliningrad" };
            yield return new ATimeZone { UtcPlusHours = 300, Name = "(UTC+03:00) Kuwait, Riyadh" };
            yield return new ATimeZone { UtcPlusHours = 300, Name = "(UTC+03:00) Nairobi" };
            // 330 splits into 3 hours and 30 minutes, 210 minutes ahead of UTC, and sits between
            // the 300 and 400 groups so the ordering holds.
            yield return new ATimeZone { UtcPlusHours = 330, Name = "(UTC+03:30) Tehran" };
            yield return new ATimeZone { UtcPlusHours = 400, Name = "(UTC+04:00) Abu Dhabi, Muscat" };
            yield return new ATimeZone { UtcPlusHours = 400, Name = "(UTC+04:00) Baku" };
            yield return new ATimeZone { UtcPlusHours = 400, Name = "(UTC+04:00) Moscow, St. Petersburg, Volgograd" };
            yield return new ATimeZone { UtcPlusHours = 400, Name = "(UTC+04:00) Port Louis" };
            yield return new ATimeZone { UtcPlusHours = 400, Name = "(UTC+04:00) Tbilisi" };
            yield return new ATimeZone { UtcPlusHours = 400, Name = "(UTC+04:00) Yerevan" };
            yield return new ATimeZone { UtcPlusHours = 430, Name = "(UTC+04:30) Kabul" };
            yield return new ATimeZone { UtcPlusHours = 500, Name = "(UTC+05:00) Islamabad, Karachi" };
            yield return new ATimeZone { UtcPlusHours = 500, Name = "(UTC+05:00) Tashkent" };
            yield return new ATimeZone { UtcPlusHours = 530, Name = "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi" };
            yield return new ATimeZone { UtcPlusHours = 530, Name = "(UTC+05:30) Sri Jayawardenepura" };
            // The one quarter-hour case: 545 splits into 545 / 100 = 5 hours and 545 % 100 = 45
            // minutes, so 5*60 + 45 = 345 minutes ahead. A lookup that assumes minutes are only 0
            // or 30 would not match this entry.
            yield return new ATimeZone { UtcPlusHours = 545, Name = "(UTC+05:45) Kathmandu" };
            yield return new ATimeZone { UtcPlusHours = 600, Name = "(UTC+06:00) Astana" };
            yield return new ATimeZone { UtcPlusHours = 600, Name = "(UTC+06:00) Dhaka" };
            yield return new ATimeZone { UtcPlusHours = 600, Name = "(UTC+06:00) Ekaterinburg" };
            yield return new ATimeZone { UtcPlusHours = 630, Name = "(UTC+06:30) Yangon (Rangoon)" };
            yield return new ATimeZone { UtcPlusHours = 700, Name = "(UTC+07:00) Bangkok, Hanoi, Jakarta" };
            yield return new ATimeZone { UtcPlusHours = 700, Name = "(UTC+07:00) Novosibirsk" };
            yield return new ATimeZone { UtcPlusHours = 800, Name = "(UTC+08:00) Beijing, Chongqing, Hong Kong, Urumqi" };
            yield return new ATimeZone { UtcPlusHours = 800, Name = "(UTC+08:00) Krasnoyarsk" };
            yield return new ATimeZone { UtcPlusHours = 800, Name = "(UTC+08:00) Kuala Lumpur, Singapore" };
            yield return new ATimeZone { UtcPlusHours = 800, Name = "(UTC+08:00) Perth" };
            yield return new ATimeZone { UtcPlusHours = 800, Name = "(UTC+08:00) Taipei" };
            yield return new ATimeZone { UtcPlusHours = 800, Name = "(UTC+08:00) Ulaanbaatar" };
            yield return new ATimeZone { UtcPlusHours = 900, Name = "(UTC+09:00) Irkutsk" };
            yield return new ATimeZone { UtcPlusHours = 900, Name = "(UTC+09:00) Osaka, Sapporo, Tokyo" };
            yield return new ATimeZone { UtcPlusHours = 900, Name = "(UTC+09:00) Seoul" };
            yield return new ATimeZone { UtcPlusHours = 930, Name = "(UTC+09:30) Adelaide" };
            yield return new ATimeZone { UtcPlusHours = 930, Name = "(UTC+09:30) Darwin" };
            yield return new ATimeZone { UtcPlusHours = 1000, Name = "(UTC+10:00) Brisbane" };
            yield return new ATimeZone { UtcPlusHours = 1000, Name = "(UTC+10:00) Canberra, Melbourne, Sydney" };
            yield return new ATimeZone { UtcPlusHours = 1000, Name = "(UTC+10:00) Guam, Port Moresby" };
            yield return new ATimeZone { UtcPlusHours = 1000, Name = "(UTC+10:00) Hobart," };
            yield return new ATimeZone { UtcPlusHours = 1000, Name = "(UTC+10:00) Yakutsk" };
            yield return new ATimeZone { UtcPlusHours = 1100, Name = "(UTC+11:00) Solomon Is., New Caledonia" };
            yield return new ATimeZone { UtcPlusHours = 1100, Name = "(UTC+11:00) Vladivostok" };
            yield return new ATimeZone { UtcPlusHours = 1200, Name = "(UTC+12:00) Auckland, Wellington" };
            yield return new ATimeZone { UtcPlusHours = 1200, Name = "(UTC+12:00) Coordinated Universal Time+12" };
            yield return new ATimeZone { UtcPlusHours = 1200, Name = "(UTC+12:00) Fiji" };
            // Last and highest entry; the catalogue's offsets therefore span -1200 to 1300, a
            // range wider than twenty-four hours end to end.
            yield return new ATimeZone { UtcPlusHours = 1300, Name = "(UTC+13:00) Noku'alofa" };
        } // All

        /// <summary>
        /// Plain mutable record for one catalogue entry. It has no constructor or validation, so an
        /// instance made outside All can hold a null Name or any integer offset.
        /// </summary>
        internal class ATimeZone
        {
            /// <summary>
            /// Human-readable label that begins with the offset in parentheses. Within the
            /// catalogue every Name is distinct, so it, not the offset, is what tells entries
            /// apart.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Signed hours-and-minutes value, not whole hours despite the name: the last two
            /// digits are minutes and the rest are hours, e.g. 930 is 9 h 30 min and -1100 is -11 h
            /// 0 min. Many entries share the same value, so it cannot serve as a unique key.
            /// </summary>
            public int UtcPlusHours { get; set; }
        } // ATimeZone
    } // ATimeZones
}
