using System;
using System.Data.OleDb;
using System.Windows.Forms;

/// <summary>
/// Permet d'effectuer des traitements sur des dates
/// </summary>
public sealed class DateUtil {
    #region "Méthodes"
    /// <summary>
    /// Calcule le nombre de jours depuis la date mémorisée
    /// </summary>
    /// <returns>Le nombre de jours</returns>
    public static int DaysSinceStart() {
        int niJours = 0;

        // The start date is read from a status text and parsed with the current culture; a text
        // that does not parse throws. Only whole days count, so 23 hours gives 0.
        niJours = (DateTime.Now - Convert.ToDateTime(CommonLib.WinForm.StatusText)).Days;

        return niJours;
    }

    /// <summary>
    /// Si une date est comprise entre 2 autres
    /// </summary>
    /// <param name="UneDate">Date à tester</param>
    /// <param name="DateDeb">Date à partir de</param>
    /// <param name="DateFin">Date à arriver</param>
    /// <returns>True - si comprise / False - sinon</returns>
    public static bool IsDateInRange(DateTime UneDate, DateTime DateDeb, DateTime DateFin) {
        bool blRet = false;
        // Time of day is dropped from all three so the bounds are inclusive on whole days.
        DateTime oDate = new DateTime(UneDate.Year, UneDate.Month, UneDate.Day, 0, 0, 0, 0);
        DateTime oDateDeb = new DateTime(DateDeb.Year, DateDeb.Month, DateDeb.Day, 0, 0, 0, 0);
        DateTime oDateFin = new DateTime(DateFin.Year, DateFin.Month, DateFin.Day, 0, 0, 0, 0);

        // Non short-circuit & evaluates both sides; the result is the same as && here.
        if (oDate >= oDateDeb & oDate <= oDateFin) {
            blRet = true;
        }

        return blRet;
    }

    /// <summary>
    /// Indique si une chaine représente une date valide
    /// </summary>
    /// <param name="UneValeur">Valeur à tester</param>
    /// <returns>True - Si la valeur est une date valide / False - Sinon</returns>
    public static bool IsValidDate(string UneValeur) {
        try {
            DateTime.Parse(UneValeur);
            return true;
        }
        catch (Exception) {
            return false;
        }
    }

    /// <summary>
    /// Indique si une chaine représente une heure valide
    /// </summary>
    /// <param name="UneValeur">Valeur à tester</param>
    /// <returns>True - Si la valeur est une heure valide / False - Sinon</returns>
    public static bool IsValidTime(string UneValeur) {
        bool blRet = false;

        // Checks only two digits at 0-1 and at 3-4; the separator character at index 2 is not
        // checked, and a null string throws.
        if (UneValeur.Length >= 5) {
            if (StringHelper.IsInteger(UneValeur.Substring(0, 2)) && StringHelper.IsInteger(UneValeur.Substring(3, 2))) {
                blRet = true;
            }
        }

        return blRet;
    }

    /// <summary>
    /// Donne le nom d'un mois en français
    /// </summary>
    /// <param name="Mois">Numéro du mois</param>
    /// <param name="NbLettres">Nombre de lettre voulue</param>
    /// <returns>Intitulé du mois</returns>
    public static string GetMonthName(int Mois, int NbLettres) {
        string[] sMois;
        sMois = new string[12] { StringTable.GetText(-399783200), StringTable.GetText(-399783184), StringTable.GetText(-399783232), StringTable.GetText(-399783216), StringTable.GetText(-399783264), StringTable.GetText(-399783248), StringTable.GetText(-399783296), StringTable.GetText(-399783280), StringTable.GetText(-399780648), StringTable.GetText(-399783328), StringTable.GetText(-399783312), StringTable.GetText(-399783360) };

        if (Mois >= 1 && Mois <= 12) {
            if (NbLettres > 0 && NbLettres < 9) {
                // NbLettres from 1 to 8 cuts the name, anything else returns it whole; Substring
                // throws if a name is shorter than NbLettres.
                return sMois[Mois - 1].Substring(0, NbLettres).TrimEnd(' ');
            }
            else {
                return sMois[Mois - 1].TrimEnd(' ');
            }
        }
        else {
            return string.Empty;
        }
    }

    /// <summary>
    /// Donne le nom d'un jour en français
    /// </summary>
    /// <param name="NumJour">Numéro du jour (1 à 7)</param>
    /// <param name="NbLettres">Nombre de lettre voulue)</param>
    /// <returns>Intitulé du jour</returns>
    public static string GetWeekdayName(int NumJour, int NbLettres) {
        string[] sJour;
        sJour = new string[7] { StringTable.GetText(-399783344), StringTable.GetText(-399783391), StringTable.GetText(-399783370), StringTable.GetText(-399783417), StringTable.GetText(-399783404), StringTable.GetText(-399782939), StringTable.GetText(-399782918) };

        if (NumJour >= 1 && NumJour <= 7) {
            if (NbLettres > 0 && NbLettres < 8) {
                // Same rule with 1 to 7 letters; index 0 is the first name of the table, matching
                // DayNumberOf where Monday is 1.
                return sJour[NumJour - 1].Substring(0, NbLettres).TrimEnd(' ');
            }
            else {
                return sJour[NumJour - 1].TrimEnd(' ');
            }
        }
        else {
            return string.Empty;
        }
    }

    /// <summary>
    /// Donne le numéro d'un jour en fonction d'une date
    /// Ne ressort pas le numéro du jour en anglais, mais le numéro du jour en France !
    /// </summary>
    /// <param name="Jour">Une date</param>
    /// <returns>Le numéro du jour (lundi = 1 ... dimanche = 7)</returns>
    public static int DayNumberOf(DateTime Jour) {
        // Returns 1 for Monday to 7 for Sunday, unlike DayOfWeek where Sunday is 0.
        int iRet = 0;

        switch (Jour.DayOfWeek) {
            case DayOfWeek.Monday:
                iRet = 1;
                break;
            case DayOfWeek.Tuesday:
                iRet = 2;
                break;
            case DayOfWeek.Wednesday:
                iRet = 3;
                break;
            case DayOfWeek.Thursday:
                iRet = 4;
                break;
            case DayOfWeek.Friday:
                iRet = 5;
                break;
            case DayOfWeek.Saturday:
                iRet = 6;
                break;
            case DayOfWeek.Sunday:
                iRet = 7;
                break;
        }

        return iRet;
    }

    /// <summary>
    /// Donne le numéro d'un jour en fonction d'un énuméré
    /// Ne ressort pas le numéro du jour en anglais, mais le numéro du jour en France !
    /// </summary>
    /// <param name="Jour">Un énuméré</param>
    public static int DayNumberOf(DayOfWeek Jour) {
        int iRet = 0;

        switch (Jour) {
            case DayOfWeek.Monday:
                iRet = 1;
                break;
            case DayOfWeek.Tuesday:
                iRet = 2;
                break;
            case DayOfWeek.Wednesday:
                iRet = 3;
                break;
            case DayOfWeek.Thursday:
                iRet = 4;
                break;
            case DayOfWeek.Friday:
                iRet = 5;
                break;
            case DayOfWeek.Saturday:
                iRet = 6;
                break;
            case DayOfWeek.Sunday:
                iRet = 7;
                break;
        }

        return iRet;
    }

    /// <summary>
    /// Donne l'énuméré correspondant à un numéro de jour
    /// Attention, le numéro du jour est en France, pas en Anglais !
    /// </summary>
    /// <param name="Jour">Le numéro du jour en France</param>
    /// <returns>L'énuméré correspondant au jour en argument</returns>
    public static DayOfWeek ToDayOfWeek(int Jour) {
        DayOfWeek dwRet = DayOfWeek.Monday;

        // Any number outside 1 to 7 falls back to Monday.
        switch (Jour) {
            case 1:
                dwRet = DayOfWeek.Monday;
                break;
            case 2:
                dwRet = DayOfWeek.Tuesday;
                break;
            case 3:
                dwRet = DayOfWeek.Wednesday;
                break;
            case 4:
                dwRet = DayOfWeek.Thursday;
                break;
            case 5:
                dwRet = DayOfWeek.Friday;
                break;
            case 6:
                dwRet = DayOfWeek.Saturday;
                break;
            case 7:
                dwRet = DayOfWeek.Sunday;
                break;
        }

        return dwRet;
    }

    /// <summary>
    /// Indique si le jour de la date transmise est un jour de week-end
    /// </summary>
    /// <param name="Jour">La date en question</param>
    /// <returns>True - Si jour de week-end / False - Sinon</returns>
    public static bool IsWeekend(DateTime Jour) {
        bool blRet = false;

        int iRet = DayNumberOf(Jour);
        if (iRet == 6 || iRet == 7) {
            blRet = true;
        }

        return blRet;
    }

    /// <summary>
    /// Donne la semaine d'une date
    /// La première semaine de l'année contient au moins 4 jours
    /// La semaine se termine le dimanche
    /// </summary>
    /// <param name="Jour">Date sur laquelle obtenir la semaine correspondante</param>
    /// <returns>Le numéro de la semaine</returns>
    public static int GetWeekOfYear(DateTime Jour) {
        // Week number follows the ISO-style rule: weeks start Monday and week 1 holds at least
        // four days of the new year.
        int iRet = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(Jour, System.Globalization.CalendarWeekRule.FirstFourDayWeek, System.DayOfWeek.Monday);
        return iRet;
    }

    /// <summary>
    /// A partir d'une date, donne un intitulé en fonction du temps passé (avec semaine et jour)
    /// </summary>
    /// <param name="Date">La date de départ</param>
    /// <returns>Un libellé explicite</returns>
    public static string DescribeElapsedTime(DateTime Date) {
        int liAnnee = 0, liMois = 0, liSemaine = 0, liJours = 0;
        string lsDate = string.Empty;
        DateTime oDate = Date;

        // Formats the date with a table format and parses it back; when that fails the result is
        // the empty string.
        if (IsValidDate(oDate.ToString(StringTable.GetText(-399782965)))) {
            // Years are counted from year difference, minus one when the current month and day are
            // before the start month and day.
            if (DateTime.Now.Year >= oDate.Year) {
                liAnnee = DateTime.Now.Year - oDate.Year;
                if (DateTime.Now.Month < oDate.Month || (DateTime.Now.Month == oDate.Month && DateTime.Now.Day < oDate.Day)) {
                    liAnnee--;
                }
            }
            else {
                liAnnee = 0;
            }

            // On retire les années
            oDate = oDate.AddYears(liAnnee);

            // On calcule le nombre de mois
            if (oDate < DateTime.Now) {
                // Advances whole months until the date passes now, then steps back one, so liMois
                // is the count of full months after the years were added.
                while (oDate < DateTime.Now) {
                    liMois++;
                    oDate = oDate.AddMonths(1);
                }
                liMois--;
                oDate = oDate.AddMonths(-1);
            }

            // On calcule le nombre de jours
            if (oDate < DateTime.Now) {
                // Same stepping by days: liJours ends as the whole days left after the months,
                // never counting the partial day in progress.
                while (oDate < DateTime.Now) {
                    liJours++;
                    oDate = oDate.AddDays(1);
                }
                liJours--;
                oDate = oDate.AddDays(-1);
            }

            // Weeks are split out only when the gap is under one year; from one year up, the
            // leftover days are shown as days alone.
            if (liAnnee == 0) {
                if (liJours >= 7) {
                    liSemaine = liJours / 7;
                }
            }

            // On retire le nombre de semaine
            liJours = liJours - (liSemaine * 7);

            // liI counts the parts already written; the text is built right to left, so each
            // earlier part gets a separator chosen by how many follow it.
            int liI = 0;
            if (liJours > 0) {
                if (liJours > 1) {
                    // Plural mark is put in front of the partial string before the unit text, so
                    // it lands right after the unit word.
                    lsDate = 's' + lsDate;
                }
                lsDate = liJours.ToString() + StringTable.GetText(-399782950) + lsDate;
                liI++;
            }

            if (liSemaine > 0) {
                if (liI == 1) {
                    lsDate = StringTable.GetText(-399782994) + lsDate;
                }
                else if (liI > 1) {
                    lsDate = StringTable.GetText(-399814656) + lsDate;
                }

                if (liSemaine > 1) {
                    lsDate = 's' + lsDate;
                }
                lsDate = liSemaine.ToString() + StringTable.GetText(-399783005) + lsDate;
                liI++;
            }

            if (liMois > 0) {
                if (liI == 1) {
                    lsDate = StringTable.GetText(-399782994) + lsDate;
                }
                else if (liI > 1) {
                    lsDate = StringTable.GetText(-399814656) + lsDate;
                }
                lsDate = liMois.ToString() + StringTable.GetText(-399782992) + lsDate;
                liI++;
            }

            if (liAnnee > 0) {
                if (liI == 1) {
                    lsDate = StringTable.GetText(-399782994) + lsDate;
                }
                else if (liI > 1) {
                    lsDate = StringTable.GetText(-399814656) + lsDate;
                }

                if (liAnnee > 1) {
                    lsDate = 's' + lsDate;
                }
                lsDate = liAnnee.ToString() + StringTable.GetText(-399783036) + lsDate;
                liI++;
            }
        }

        return lsDate;
    }

    private static readonly Random s_rndm = new Random();

    /// <summary>
    /// Donne une date aléatoire entre 2 dates
    /// </summary>
    /// <param name="dateDebut">Date de début</param>
    /// <param name="dateLimite">Date de fin</param>
    /// <returns></returns>
    public static DateTime RandomDateBetween(DateTime dateDebut, DateTime dateLimite) {
        Random rndm = s_rndm;
        int ecart = (dateLimite - dateDebut).Days;
        // Random.Next throws when ecart is negative; an ecart of 0 always returns dateDebut. The
        // end date itself is never picked.
        lock (rndm) {
            return dateDebut.AddDays(rndm.Next(ecart));
        }
    }

    /// <summary>
    /// Donne le nombre de jours dans l'année
    /// </summary>
    /// <param name="Annee">Année</param>
    /// <returns>Pour une année normale : 365 jours - Pour une année bissextile : 366 jours</returns>
    public static int DaysInYear(int Annee) {
        int iRet = 365;

        if (DateTime.IsLeapYear(Annee)) {
            iRet++;
        }

        return iRet;
    }

    /// <summary>
    /// Donne la première date de l'année en fonction d'une année
    /// </summary>
    /// <param name="Annee">Année en question</param>
    /// <returns>La première date de l'année</returns>
    public static DateTime FirstDayOfYear(int Annee) {
        DateTime Date;

        // Keeps today's month, day and time of day, moved to the asked year; 29 February becomes
        // 28 February in a non-leap year.
        Date = DateTime.Now.AddYears(Annee - DateTime.Now.Year);

        // Steps back to 1 January, still with the current time of day.
        Date = Date.AddDays(-(Date.DayOfYear - 1));

        return Date;
    }


    public static DateTime LastDayOfYear(int Annee) {
        DateTime Date;

        Date = DateTime.Now.AddYears(Annee - DateTime.Now.Year);

        // Moves forward to 31 December, keeping the current time of day.
        Date = Date.AddDays(DaysInYear(Date.Year) - Date.DayOfYear);

        return Date;
    }

    /// <summary>
    /// Donne la date de fin d'un mois
    /// </summary>
    /// <param name="Mois">Numéro du mois</param>
    /// <param name="Annee">Annee</param>
    /// <returns>La dernière date du mois</returns>
    public static DateTime LastDayOfMonth(int Mois, int Annee) {
        DateTime Date = new DateTime(Annee, Mois, 1, 0, 0, 0, 0);
        Date = Date.AddDays(DateTime.DaysInMonth(Annee, Mois) - 1);
        return Date;
    }

    /// <summary>
    /// Donne la première date de la semaine pour une date donnée
    /// </summary>
    /// <param name="Jour">Une date</param>
    /// <returns>Le premier jour de la semaine</returns>
    public static DateTime StartOfWeek(DateTime Jour) {
        DateTime dtRet = DateTime.Now;

        // Example: a Wednesday (3) goes back 2 days to the Monday; the time of day is kept.
        dtRet = Jour.AddDays(-(DayNumberOf(Jour) - 1));

        return dtRet;
    }

    /// <summary>
    /// Donne la date correspondant au dernier jour de la semaine pour une date
    /// </summary>
    /// <param name="Jour">Une date</param>
    /// <returns>Le dernier jour de la semaine</returns>
    public static DateTime EndOfWeek(DateTime Jour) {
        DateTime dtRet = DateTime.Now;

        dtRet = StartOfWeek(Jour);
        dtRet = dtRet.AddDays(6);

        return dtRet;
    }

    /// <summary>
    /// Indique si les 2 dates sont dans la même semaine
    /// </summary>
    /// <param name="Date1">Date 1</param>
    /// <param name="Date2">Date 2</param>
    /// <returns>True - Si les 2 dates sont dans la mêmé semaine / False - sinon</returns>
    public static bool IsSameWeek(DateTime Date1, DateTime Date2) {
        // Compares the Monday starting each week, so dates a year apart never give true.
        if (TruncateTime(StartOfWeek(Date1)) != TruncateTime(StartOfWeek(Date2))) {
            return false;
        }
        else {
            return true;
        }
    }


    /// <summary>
    /// Convertit une chaîne au format de date attendu en date
    /// </summary>
    /// <param name="Date">Date</param>
    /// <returns>La date lue</returns>
    public static DateTime ParseExactDate(string Date) {
        DateTime Retour = DateTime.Now;
        string mlo_Date = Date;

        // On a failed parse TryParseExact sets Retour to DateTime.MinValue, not to now.
        DateTime.TryParseExact(mlo_Date, StringTable.GetText(-399782965), null, System.Globalization.DateTimeStyles.None, out Retour);

        return Retour;
    }

    /// <summary>
    /// Constructeur d'une date en fonction du jour, du mois et de l'année
    /// </summary>
    /// <param name="jour">Le jour</param>
    /// <param name="mois">Le mois</param>
    /// <param name="annee">L'année</param>
    /// <returns>Date représentant les arguments transmis</returns>
    public static DateTime BuildDate(int jour, int mois, int annee) {
        DateTime dtRet = new DateTime(annee, mois, jour, 0, 0, 0, 0);

        return dtRet;
    }

    public static int GetQuarter(DateTime Date) {
        return QuarterOfMonth(Date.Month);
    }

    public static int QuarterOfMonth(int Mois) {
        // Decimal division rounds up: months 1-3 give 1, 4-6 give 2, 10-12 give 4.
        return Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(Mois) / 3));
    }

    public static int CalculateIntervalDays(int Tri1, int Annee1, int Tri2, int Annee2) {
        int iRetour = 0;
        // Counts quarter steps from (Tri1, Annee1) to (Tri2, Annee2); when the first is later the
        // result is 0. Example: Q3 of one year to Q2 of the next gives (4-3)+2 = 3.
        if (Annee1 < Annee2 || (Annee1 == Annee2 && Tri1 <= Tri2)) {
            if (Annee1 == Annee2) {
                iRetour = Math.Abs(Tri1 - Tri2);
            }
            else {
                if ((Annee2 - Annee1) > 1) {
                    iRetour = iRetour + ((Annee2 - Annee1 - 1) * 4);
                }
                iRetour = iRetour + (4 - Tri1);
                iRetour = iRetour + Tri2;
            }
        }
        return iRetour;
    }


    public static int GetHalfYear(DateTime Date) {
        return HalfOfMonth(Date.Month);
    }


    public static int HalfOfMonth(int Mois) {
        // Months 1-6 give 1, months 7-12 give 2.
        return Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(Mois) / 6));
    }


    /// <summary>
    /// Retire les heures d'une date
    /// </summary>
    /// <param name="Date">Date à modifier ...</param>
    /// <returns>Date sans les heures</returns>
    public static DateTime TruncateTime(DateTime Date) {
        return new DateTime(Date.Year, Date.Month, Date.Day);
    }

    public static int CalculateWeekdayGap(int Tri1, int Annee1, int Tri2, int Annee2) {
        int iRetour = 0;
        // Counts quarters inclusively at both ends: Q3 of one year to Q2 of the next gives (5-3)+2
        // = 4; the same quarter gives 1.
        if (Annee2 > Annee1 || (Annee2 == Annee1 && Tri2 >= Tri1)) {
            if (Annee2 > Annee1 + 1) {
                iRetour = iRetour + ((Annee2 - Annee1 - 1) * 4);
                iRetour = iRetour + 5 - Tri1;
                iRetour = iRetour + Tri2;
            }
            if (Annee2 == Annee1) {
                iRetour = iRetour + (Tri2 - Tri1) + 1;
            }
            if (Annee2 == Annee1 + 1) {
                iRetour = iRetour + (5 - Tri1) + Tri2;
            }
        }
        return iRetour;
    }

    #endregion

    #region "Classes"

    /// <summary>
    /// Structure permettant de gérer les temps de plusieurs enregistrements
    /// </summary>
    public sealed class TimeOfDay {
        #region "Propriétés"

        /// <summary>
        /// Les heures
        /// </summary>
        public int Hours;

        /// <summary>
        /// Les minutes
        /// </summary>
        public int Minutes;

        /// <summary>
        /// Les secondes
        /// </summary>
        public int Seconds;
        #endregion

        #region "Constructeurs"
        /// <summary>
        /// Constructeur à base d'une autre zone
        /// </summary>
        /// <param name="Source">Base 1</param>
        public TimeOfDay(DateUtil.TimeOfDay Source) {
            this.Hours = Source.Hours;
            this.Minutes = Source.Minutes;
            this.Seconds = Source.Seconds;
        }

        /// <summary>
        /// Constructeur à base de minutes
        /// </summary>
        /// <param name="Minutes">Minutes</param>
        public TimeOfDay(int Minutes) {
            // Integer division: 135 minutes gives 2 hours and 15 minutes; negative input gives
            // negative parts.
            this.Hours = Convert.ToInt32(Minutes / 60);
            this.Minutes = Minutes - (this.Hours * 60);
            this.Seconds = 0;
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="Heures">Nombre d'heures</param>
        /// <param name="Minutes">Nombres de minutes</param>
        public TimeOfDay(int Heures, int Minutes) {
            this.Hours = Heures;
            this.Minutes = Minutes;
            this.Seconds = 0;
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="Heures">Nombre d'heures</param>
        /// <param name="Minutes">Nombres de minutes</param>
        /// <param name="Secondes">Nombre de secondes</param>
        public TimeOfDay(int Heures, int Minutes, int Secondes) {
            this.Hours = Heures;
            this.Minutes = Minutes;
            this.Seconds = Secondes;
        }

        /// <summary>
        /// Constructeur à base d'une chaîne de carractères.
        /// </summary>
        /// <param name="mytmp">Chaîne de type heure transmise. Les heures doivent etre sur 2 carractères, le carractère de séparation égale ':' et les minutes toujours sur 2 carractères.</param>
        /// <remarks>un test systématique effectué avant affection est réalisé ... si pas bon ... erreur silencieuse.</remarks>
        public TimeOfDay(string mytmp) {
            // Fields whose digits are missing or not numeric keep 0, with no error; the separators
            // at indexes 2 and 5 are not checked.
            if (mytmp.Length >= 2 && StringHelper.IsInteger(mytmp.Substring(0, 2))) {
                this.Hours = Convert.ToInt32(mytmp.Substring(0, 2));
            }

            if (mytmp.Length >= 5 && StringHelper.IsInteger(mytmp.Substring(3, 2))) {
                this.Minutes = Convert.ToInt32(mytmp.Substring(3, 2));
            }

            if (mytmp.Length >= 8 && StringHelper.IsInteger(mytmp.Substring(6, 2))) {
                this.Seconds = Convert.ToInt32(mytmp.Substring(6, 2));
            }
        }
        #endregion

        #region "Méthodes"
        /// <summary>
        /// Surcharge de l'ecriture en clair de la structure
        /// </summary>
        /// <returns>Une chaine de carractère au format HH:MM</returns>
        public override string ToString() {
            // Only hours and minutes are written; seconds are left out.
            return this.Hours.ToString(StringTable.GetText(-399803724)) + StringTable.GetText(-399777923) + this.Minutes.ToString(StringTable.GetText(-399803724));
        }

        /// <summary>
        /// Nombre total de minutes (les secondes ne comptent pas)
        /// </summary>
        public int GetTotalMinutes() {
            return this.Hours * 60 + this.Minutes;
        }

        /// <summary>
        /// Affecte l'heure à partir d'un nombre de minutes
        /// </summary>
        public void SetTotalMinutes(int Minutes) {
            this.Hours = Convert.ToInt32(Minutes / 60);
            this.Minutes = Minutes - (this.Hours * 60);
            this.Seconds = 0;
        }

        public void Set(int Heures, int Minutes, int Secondes) {
            this.Hours = Heures;
            this.Minutes = Minutes;
            this.Seconds = Secondes;
        }

        public void Set(DateUtil.TimeOfDay Source) {
            this.Set(Source.Hours, Source.Minutes, Source.Seconds);
        }

        /// <summary>
        /// Ajoute des minutes (négatives pour reculer)
        /// </summary>
        public void AddMinutes(int Minutes) {
            this.SetTotalMinutes(this.GetTotalMinutes() + Minutes);
        }

        /// <summary>
        /// Durée de Debut à Fin
        /// </summary>
        public static DateUtil.TimeOfDay Between(DateUtil.TimeOfDay Debut, DateUtil.TimeOfDay Fin) {
            return new DateUtil.TimeOfDay(Fin.GetTotalMinutes() - Debut.GetTotalMinutes());
        }
        #endregion
    }


    /// <summary>
    /// Structure gérant une heure d'entrée et une heure de sortie
    /// </summary>
    public sealed class TimeRange {
        /// <summary>
        /// Heure d'entrée
        /// </summary>
        public DateUtil.TimeOfDay Start = new DateUtil.TimeOfDay(0);

        /// <summary>
        /// Heure de sortie
        /// </summary>
        public DateUtil.TimeOfDay End = new DateUtil.TimeOfDay(0);

        /// <summary>
        /// Constructeur à base de 2 heures
        /// </summary>
        /// <param name="tmpEntree">Heure d'entrée</param>
        /// <param name="tmpSortie">Heure de sortie</param>
        public TimeRange(DateUtil.TimeOfDay tmpEntree, DateUtil.TimeOfDay tmpSortie) {
            // Keeps the passed instances themselves, so later changes to them show through this
            // range.
            this.Start = tmpEntree;
            this.End = tmpSortie;
        }

        /// <summary>
        /// Constructeur à base de minutes
        /// </summary>
        /// <param name="tmpEntree">Minute d'entrée</param>
        /// <param name="tmpSortie">Minute de sortie</param>
        public TimeRange(int tmpEntree, int tmpSortie) {
            // Calls are made on the instances created by the field initialisers, which run before
            // this constructor body.
            this.Start.SetTotalMinutes(tmpEntree);
            this.End.SetTotalMinutes(tmpSortie);
        }
    }

    /// <summary>
    /// Sous-classe regroupant les conversions de mois
    /// </summary>
    public sealed class MonthNameTable {
        #region "Propriétés"

        /// <summary>
        /// Donne le nom des mois en français
        /// </summary>
        public static string[,] MonthNames = new string[5, 12] { 
            { StringTable.GetText(-399779877),StringTable.GetText(-399779927),StringTable.GetText(-399779906),StringTable.GetText(-399779918),StringTable.GetText(-399779962),StringTable.GetText(-399779944),StringTable.GetText(-399779987),StringTable.GetText(-399779994),StringTable.GetText(-399779979),StringTable.GetText(-399780027),StringTable.GetText(-399780005),StringTable.GetText(-399780056)}, 
            { StringTable.GetText(-399780039),StringTable.GetText(-399780081),StringTable.GetText(-399780067),StringTable.GetText(-399780074),StringTable.GetText(-399780630),StringTable.GetText(-399780612),StringTable.GetText(-399780623),StringTable.GetText(-399780665),StringTable.GetText(-399780648),StringTable.GetText(-399780696),StringTable.GetText(-399780674),StringTable.GetText(-399780721)}, 
            { StringTable.GetText(-399780708),StringTable.GetText(-399780717),StringTable.GetText(-399780767),StringTable.GetText(-399779918),StringTable.GetText(-399780630),StringTable.GetText(-399780742),StringTable.GetText(-399780785),StringTable.GetText(-399779994),StringTable.GetText(-399779979),StringTable.GetText(-399780800),StringTable.GetText(-399780005),StringTable.GetText(-399780778)}, 
            { StringTable.GetText(-399780825),StringTable.GetText(-399780811),StringTable.GetText(-399780854),StringTable.GetText(-399780834),StringTable.GetText(-399780371),StringTable.GetText(-399780384),StringTable.GetText(-399780361),StringTable.GetText(-399780406),StringTable.GetText(-399780391),StringTable.GetText(-399780439),StringTable.GetText(-399780674),StringTable.GetText(-399780417)}, 
            { StringTable.GetText(-399780468),StringTable.GetText(-399780480),StringTable.GetText(-399780854),StringTable.GetText(-399780458),StringTable.GetText(-399780502),StringTable.GetText(-399780481),StringTable.GetText(-399780493),StringTable.GetText(-399780406),StringTable.GetText(-399780537),StringTable.GetText(-399780522),StringTable.GetText(-399780572),StringTable.GetText(-399780556)}
        };
        #endregion

        /// <summary>
        /// Nom français d'un mois (1 à 12), vide sinon
        /// </summary>
        public static string Translate(int Mois) {
            return (Mois >= 1 && Mois <= 12) ? MonthNames[(int)AppConstants.Language.French, Mois - 1] : string.Empty;
        }

        /// <summary>
        /// Numéro (1 à 12) d'un nom français de mois, 0 si inconnu
        /// </summary>
        public static int Translate(string Nom) {
            for (int i = 0; i < 12; i++) {
                if (MonthNames[(int)AppConstants.Language.French, i] == Nom) {
                    return i + 1;
                }
            }
            return 0;
        }
    }

    /// <summary>
    /// Sous-classe regroupant les conversions de jours
    /// </summary>
    public sealed class DateFormats {
        /// <summary>
        /// Nom d'un jour (1 = lundi ... 7 = dimanche), vide sinon
        /// </summary>
        public static string Translate(int Jour) {
            return DateUtil.GetWeekdayName(Jour, 0);
        }

        /// <summary>
        /// Numéro (1 à 7) d'un nom de jour, 0 si inconnu
        /// </summary>
        public static int Translate(string Nom) {
            for (int i = 1; i <= 7; i++) {
                if (DateUtil.GetWeekdayName(i, 0) == Nom) {
                    return i;
                }
            }
            return 0;
        }
    }
    #endregion
}
