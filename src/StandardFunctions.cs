/*
 * Static helpers and constants shared across the application. They cover enums, runtime-set
 * configuration values, folder paths rooted at the process working directory and fixed GUID
 * identifiers, plus JSON and URL helpers for calling the web API, and image path lookup that falls
 * back to a placeholder. The rest are date and session helpers, two number-to-words converters
 * using lakh and crore grouping, and small lookup helpers. All state is static and process-wide:
 * the mutable fields start empty and are read at call time, so they must be assigned before the
 * helpers that use them run. ChangeToString passes its whole and sub-unit parts through
 * NumWordsWrapper into the recursive NumWords, while ChangeAmountToWords works alone and recurses
 * once for paise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection.Metadata;
using System.Text;

namespace Zalranex.Shared
{
    public static class StandardFunctions
    {
        /// <summary>
        /// Static, so every caller in the process shares one list; GetUserRolePermission takes its
        /// list as an argument and does not read this property.
        /// </summary>
        public static List<Models.UserRolePermission>? Permissions { get; set; }

        /// <summary>
        /// Members number from zero, so default(Religion) is Hinduism, and GetEnumValues turns it
        /// into pairs such as "0" to Hinduism.
        /// </summary>
        public enum Religion
        {
            Hinduism,
            Islam,
            Sikhism,
            Christianity,
            Jainism,
            Buddhism,
            Parsi,
            FolkReligion
        }

        public enum Cast
        {
            SC,
            ST,
            OBC,
            General,
            SBC,
            SEBC,
            Other
        }

        public enum Nationality
        {
            Indian
        }

        /// <summary>
        /// Explicit values start at 1, so default(ConfirmDialogModes) is 0, which matches no
        /// member.
        /// </summary>
        public enum ConfirmDialogModes
        {
            DeleteModel = 1,
            DeleteImage = 2
        }

        /// <summary>
        /// As with ConfirmDialogModes, an unassigned FormModes value is 0 and names no member;
        /// GetEnumValues yields "1" to Add, "2" to Edit and "3" to List.
        /// </summary>
        public enum FormModes
        {
            Add = 1,
            Edit = 2,
            List = 3
        }

        public enum ScheduleTypes
        {
            Exam = 1,
            Events = 2,
            Holidays = 3,
            ToDos = 4
        }

        public enum ToastColors
        {
            Primary,
            Danger,
            Warning,
            Success,
            Info
        }

        /// <summary>
        /// Numbered from 1 like the other explicit enums here, so 0 names no voucher type.
        /// </summary>
        public enum VoucherTypes
        {
            ReportCard=1,
            DateSheet=2,
            AdmitCard=3
        }



        public enum AttendenceTypes
        {
            A,
            P,
            WO,
            PH,
            L,
            SL
        }

        public enum AdvanceTypes
        {
            LongTerm,
            ShortTerm
        }

        public enum PaymentModes
        {
            Cash,
            Cheque,
            OnlineTransfer,
            App
        }

        /// <summary>
        /// Start empty. SaveImageApiPath and RemoveImageApiPath read webApiPath each time they run,
        /// so if it is still empty the URLs begin with /images.
        /// </summary>
        public static string webApiPath = "";
        public static string reportPath = "";

        public static string PaymentGatewayMerchantKey = "";
        public static string PaymentGatewaySalt = "";

        public static int RegistrationFee = 0;

        public static string SmsMobileNo = "";

        /// <summary>
        /// Static readonly values are computed once, when the class is first used, from the working
        /// directory at that moment; a later change of working directory does not move these
        /// folders.
        /// </summary>
        public static readonly string WwwRootFolder = Path.Combine(Directory.GetCurrentDirectory(), @"wwwroot/");
        public static readonly string ReportFolder = Path.Combine(Directory.GetCurrentDirectory(), @"wwwroot/Reports/");
        public static readonly string encryptionKey = "ENCRYPTION-KEY-PLACEHOLDER";
        public static readonly string imageFolder = Path.Combine(Directory.GetCurrentDirectory(), @"wwwroot/images/");
        public static readonly string imageEmployeeImagesFolder = Path.Combine(Directory.GetCurrentDirectory(), @"wwwroot/images/Employee/");
        public static readonly string imageStudentImagesFolder = Path.Combine(Directory.GetCurrentDirectory(), @"wwwroot/images/Student/");
        public static readonly string imageBookImagesFolder = Path.Combine(Directory.GetCurrentDirectory(), @"wwwroot/images/Book/");
        public static readonly string initialDataFolder = Path.Combine(Directory.GetCurrentDirectory(), @"wwwroot/initialdata/");

        /// <summary>
        /// Fixed identifiers parsed once at type initialisation; any comparison against them
        /// depends on these exact values staying unchanged.
        /// </summary>
        public static readonly Guid IndiaCountryGuid = Guid.Parse("5aeacd92-76f6-4200-b906-92a857d6beb6");
        public static readonly Guid AdministratorRoleGuid = Guid.Parse("5aeacd51-76f6-4200-b906-92a857d6beb6");
        public static readonly Guid AdminUserGuid = Guid.Parse("5e654fd9-383a-43c4-a10c-4b6fb089b281");
        public static readonly Guid InitialSchoolGuid = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6beb0");
        public static readonly Guid InitialThemeGuid = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6beb1");

        public static readonly Guid ActiveStatusGuid = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6beb2");
        public static readonly Guid VoidStatusGuid = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6beb3");
        public static readonly Guid DraftStatusGuid = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6beb4");
        public static readonly Guid CompletedStatusGuid = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6beb5");

        public static readonly Guid ActivityActionLogin = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b100");
        public static readonly Guid ActivityActionLogout = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b101");
        public static readonly Guid ActivityActionAdd = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b102");
        public static readonly Guid ActivityActionEdit = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b103");
        public static readonly Guid ActivityActionDelete = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b104");
        public static readonly Guid ActivityActionStatus = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b105");
        public static readonly Guid ActivityActionPrint = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b106");
        public static readonly Guid ActivityActionExport = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b107");
        public static readonly Guid ActivityActionEmail = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b108");

        public static readonly Guid ActivityActionPublish = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b109");
        public static readonly Guid ActivityActionApprove = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b110");
        public static readonly Guid ActivityActionReject = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b111");
        public static readonly Guid ActivityActionPasswordChanged = Guid.Parse("5aeacd92-76f6-4200-b906-99a857d6b112");

        public static readonly Guid TransportFeeGuid = Guid.Parse("5aeacd51-76f6-4200-b195-92a857d6beb7");
        public static readonly Guid FineFeeGuid = Guid.Parse("5aeacd51-76f6-4200-b195-91a857d6beb8");
        public static readonly Guid TuitionFeeGuid = Guid.Parse("5aeacd51-76f6-4200-b195-91a857d6beb4");
        public static readonly Guid AdmissionFeeGuid = Guid.Parse("5aeacd51-76f6-4200-b195-91a857d6beb3");
        public static readonly Guid RegistrationFeeGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635203");
        public static readonly Guid ExamFeeGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635204");

        public static readonly Guid JanurayGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635201");
        public static readonly Guid FabruaryGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635202");
        public static readonly Guid MarchGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635203");
        public static readonly Guid AprilGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635204");
        public static readonly Guid MayGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635205");
        public static readonly Guid JuneGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635206");
        public static readonly Guid JulyGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635207");
        public static readonly Guid AugustGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635208");
        public static readonly Guid SeptemberGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635209");
        public static readonly Guid OctoberGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635210");
        public static readonly Guid NovemberGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635211");
        public static readonly Guid DecemberGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635212");


        public static readonly Guid DriverDesignationGuid = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8635752");

        public static readonly Guid AttendenceTypePresent = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8610541");
        public static readonly Guid AttendenceTypeAbsent = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8610542");
        public static readonly Guid AttendenceTypeWeeklyOff = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8610543");
        public static readonly Guid AttendenceTypePublicHoliday = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8610544");
        public static readonly Guid AttendenceTypeLeave = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8610545");
        public static readonly Guid AttendenceTypeSickLeave = Guid.Parse("e24ecf08-26e6-4c2a-9332-d01bf8610546");

        public static readonly Guid YesId = Guid.Parse("5e654fd9-383a-43c4-a10c-4b6fb089b281");
        public static readonly Guid NoId = Guid.Parse("5e654fd9-383a-43c4-a10c-4b6fb089b282");
        public static readonly Guid OldStudentId = Guid.Parse("5e654fd9-383a-43c4-a10c-4b6fb089b283");

        /// <summary>
        /// Serialises with Json.NET and wraps the text as a UTF-8 body with the application/json
        /// media type, ready to send with HttpClient.
        /// </summary>
        public static StringContent GetStringContentFromObject(object obj)
        {
            StringContent content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(obj), System.Text.Encoding.UTF8, "application/json");
            return content;
        }
        /// <summary>
        /// Uses the same Json.NET serialisation as GetStringContentFromObject but returns plain
        /// text, so both produce the same JSON for one object.
        /// </summary>
        public static string GetStringFromObject(object obj)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }
        /// <summary>
        /// Id goes into the URL path and the target folder under wwwroot\images goes into the query
        /// with backslash separators. With webApiPath set to A, subfolder Student and Id 42, the
        /// result is A/images/Save/42?path=wwwroot\images\Student.
        /// </summary>
        public static string SaveImageApiPath(string subfolder, string Id)
        {
            return $"{webApiPath}/images/Save/{Id}?path=wwwroot\\images\\{subfolder}";
        }

        /// <summary>
        /// Same shape as SaveImageApiPath but with the Remove action, so for a given subfolder both
        /// point at the same folder.
        /// </summary>
        public static string RemoveImageApiPath(string subfolder, string Id)
        {
            return $"{webApiPath}/images/Remove/{Id}?path=wwwroot\\images\\{subfolder}";
        }

        /// <summary>
        /// Checks the disk under the working directory's wwwroot but returns a path relative to
        /// wwwroot with forward slashes. A missing image falls back to blankpic.jpg in the same
        /// folder. Even this lookup creates the folder when it is absent.
        /// </summary>
        public static string GetStaffImagePath(string Id)
        {
            if (!Directory.Exists(imageEmployeeImagesFolder))
            {
                Directory.CreateDirectory(imageEmployeeImagesFolder);
            }
            // Only the .jpg name is checked, so an image stored under another extension resolves
            // to the placeholder.
            string strFileName = Path.Combine(imageEmployeeImagesFolder, Id + ".jpg");
            if (System.IO.File.Exists(strFileName))
            {
                strFileName = @"images/Employee/" + Id + ".jpg";
            }
            else
            {
                strFileName = @"images/Employee/blankpic.jpg";
            }
            return strFileName;
        }

        /// <summary>
        /// Same lookup and fallback as GetStaffImagePath, against the Student folder.
        /// </summary>
        public static string GetStudentImagePath(string Id)
        {
            if (!Directory.Exists(imageStudentImagesFolder))
            {
                Directory.CreateDirectory(imageStudentImagesFolder);
            }
            string strFileName = Path.Combine(imageStudentImagesFolder, Id + ".jpg");
            if (System.IO.File.Exists(strFileName))
            {
                strFileName = @"images/Student/" + Id + ".jpg";
            }
            else
            {
                strFileName = @"images/Student/blankpic.jpg";
            }
            return strFileName;
        }

        /// <summary>
        /// Same lookup and fallback as GetStaffImagePath, against the Book folder.
        /// </summary>
        public static string GetBookImagePath(string Id)
        {
            if (!Directory.Exists(imageBookImagesFolder))
            {
                Directory.CreateDirectory(imageBookImagesFolder);
            }

            string strFileName = Path.Combine(imageBookImagesFolder, Id + ".jpg");
            if (System.IO.File.Exists(strFileName))
            {
                strFileName = @"images/Book/" + Id + ".jpg";
            }
            else
            {
                strFileName = @"images/Book/blankpic.jpg";
            }
            return strFileName;
        }

        /// <summary>
        /// Parses the object's ToString text with the current culture's rules, so day-first text
        /// with a day above 12 passes under a day-first culture and fails under a month-first one.
        /// A null argument throws inside the try and so returns false, as does any parse failure.
        /// </summary>
        public static bool IsValidDate(object date)
        {
            try
            {
                DateTime.Parse(date.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The struct constraint still admits non-enum value types, so the IsEnum check rejects
        /// them at run time. Keys are numeric values as strings and values are member names. Two
        /// members sharing one numeric value would make Dictionary.Add throw.
        /// </summary>
        public static IDictionary<string, string> GetEnumValues<TEnum>()
            where TEnum : struct
        {
            Type enumType = typeof(TEnum);
            if (!enumType.IsEnum)
            {
                throw new ArgumentException("Enumeration type is expected.");
            }
            var dictionary = new Dictionary<string, string>();
            foreach (var value in Enum.GetValues(enumType))
            {
                string description = Enum.GetName(enumType, value);
                dictionary.Add(Convert.ToInt64(value).ToString(), description);
            }
            return dictionary;
        }

        /// <summary>
        /// Counts Sundays one day at a time, with both ends included; any seven consecutive days
        /// contain exactly one. The comparison keeps time of day, so if todate's time is earlier
        /// than fromdate's, the last calendar day is not reached. A fromdate after todate gives 0.
        /// </summary>
        public static int GetWeeklyOff(DateTime fromdate, DateTime todate)
        {
            int sunday = 0;
            for (var date = fromdate; date <= todate; date = date.AddDays(1))
            {
                if (date.DayOfWeek == DayOfWeek.Sunday)
                {
                    sunday = sunday + 1;
                };
            };
            return sunday;
        }

        /// <summary>
        /// One entry per starting year from FromYear through 2035 inclusive, labelled with the full
        /// following year. The default 2022 gives 14 entries, from 2022-2023 to 2035-2036, and a
        /// FromYear above 2035 gives an empty list.
        /// </summary>
        public static List<ReportModels.AcademicSession> GetSessionList(int FromYear=2022)
        {
            List<ReportModels.AcademicSession> sessionlist = new List<ReportModels.AcademicSession>();
            for (int i = FromYear; i <= 2035; i++)
            {
                sessionlist.Add(new ReportModels.AcademicSession() { Session = i.ToString() + "-" + (i + 1).ToString(), Year = i });
            }
            return sessionlist;
        }

        /// <summary>
        /// Starts at 2018 and keeps only the last two digits of the following year: Substring(2, 2)
        /// of "2019" is "19", giving 2018-19. There are 18 entries, ending at 2035-36.
        /// </summary>
        public static List<ReportModels.AcademicSession> GetSessionListOld()
        {
            List<ReportModels.AcademicSession> sessionlist = new List<ReportModels.AcademicSession>();
            for (int i = 2018; i <= 2035; i++)
            {
                sessionlist.Add(new ReportModels.AcademicSession() { Session = i.ToString() + "-" + (i + 1).ToString().Substring(2, 2), Year = i });
            }
            return sessionlist;
        }

        #region Number To Word
        /// <summary>
        /// The whole part must fit in an int, or int.Parse throws. A null amount formats to an
        /// empty string, and slicing it throws. Currency names come from the caller and are placed
        /// around the worded parts.
        /// </summary>
        public static string ChangeToString(decimal? AMTT, string StrCurr, string StrSubCurrency, bool Mode = true)
        {
            // Formatting to two decimals fixes the layout, so the last two characters are the
            // sub-unit and everything before the dot is the whole part. For example, 1234.5
            // becomes "1234.50", giving SubUnitAmount 50 and WholeAmount 1234.
            string strAmt = string.Format("{0:#0.00}", AMTT);
            double SubUnitAmount = int.Parse(strAmt[^2..]);
            double WholeAmount = int.Parse(strAmt[..^3]);
            string strw = NumWordsWrapper(WholeAmount);
            string strSubUnit = NumWordsWrapper(SubUnitAmount);
            string strReturn = null;
            // Example, 1234.50 with Rupees and Paise: 1234 becomes One Thousand Two Hundred Thirty
            // Four and 50 becomes Fifty, giving Rupees One Thousand Two Hundred Thirty Four And
            // Fifty Paise Only.
            if (WholeAmount != 0 && SubUnitAmount != 0)
            {
                strReturn = StrCurr + " " + strw + " And " + strSubUnit + " " + StrSubCurrency + " Only";
            }
            else
            {
                // Since the case where both parts are non-zero was handled above, at most one of
                // these branches runs; 0.00 matches neither and the method returns null.
                if (WholeAmount != 0)
                {
                    strReturn = StrCurr + " " + strw + " Only";
                }
                if (SubUnitAmount != 0)
                {
                    strReturn = strSubUnit + " " + StrSubCurrency + " Only";
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Zero is answered here because NumWords returns an empty string for 0. A whole number's
        /// text has no '.', so splitter[1] throws and the catch keeps n whole with decPortion 0.
        /// ChangeToString only passes whole values, so its calls always take that path.
        /// </summary>
        private static string NumWordsWrapper(double n)
        {
            string words = "";
            double intPortion;
            double decPortion = 0;
            if (n == 0)
            {
                return "Zero";
            }
            try
            {
                var splitter = n.ToString().Split('.');
                intPortion = double.Parse(splitter[0]);
                decPortion = double.Parse(splitter[1]);
            }
            catch
            {
                intPortion = n;
            }
            words = NumWords(intPortion);
            // The number of digits after the point picks the fraction name: 3.25 splits into 3 and
            // 25, two digits, giving Three and Twenty Five Hundredths.
            if (decPortion > 0)
            {
                if (words != "")
                {
                    words += " and ";
                }
                switch (decPortion.ToString().Length)
                {
                    case 1:
                        words += NumWords(decPortion) + " Tenths";
                        break;
                    case 2:
                        words += NumWords(decPortion) + " Hundredths";
                        break;
                    case 3:
                        words += NumWords(decPortion) + " Thousandths";
                        break;
                    case 4:
                        words += NumWords(decPortion) + " Ten thousandths";
                        break;
                    case 5:
                        words += NumWords(decPortion) + " Lakhs";
                        break;
                    case 6:
                        words += NumWords(decPortion) + " Ten Lakhs";
                        break;
                    case 7:
                        words += NumWords(decPortion) + " Crores";
                        break;
                }
            }
            return words;
        }
        /// <summary>
        /// Words a whole number in lakh and crore grouping by recursion: each group's count is
        /// itself worded by a call on a smaller number. An input of 0 yields an empty string.
        /// Negative input gets a Negative prefix and is then worded as positive.
        /// </summary>
        private static string NumWords(double n)
        {
            string[] numbersArr = new string[]{ "One", "Two", "Three", "Four",
                                                "Five", "Six", "Seven", "Eight", "Nine",
                                                "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen",
                                                "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            string[] tensArr = new string[]{"Twenty", "Thirty", "Fourty", "Fifty", "Sixty",
                                            "Seventy", "Eighty", "Ninty"};
            string[] suffixesArr = new string[]{"Thousand", "Lac", "Crore"};

            string words = "";
            bool tens = false;

            if (n < 0)
            {
                words += "Negative ";
                n *= -1;
            }

            // Groups above the thousands, Crore (10^7) and Lac (10^5), are split off largest first
            // and worded recursively. The remainder then goes through the thousands and hundreds
            // steps.
            for (double i = suffixesArr.Length * 2; i > 2; i -= 2)
            {
                // i is 6 and then 4, so the divisor is 10^7 with suffix Crore, then 10^5 with
                // suffix Lac. A non-zero remainder adds ", " after the suffix. For example,
                // 1250000 gives Twelve Lac, and the remaining 50000 becomes Fifty Thousand.
                double divisor = Math.Pow(10, i + 1);
                if (n >= divisor)
                {
                    if (n % divisor > 0)
                    {
                        words += NumWords(Math.Floor(n / divisor)) + " " + suffixesArr[Convert.ToInt32(i / 2 - 1)] + ", ";
                    }
                    else if (n % divisor == 0)
                    {
                        words += NumWords(Math.Floor(n / divisor)) + " " + suffixesArr[Convert.ToInt32(i / 2 - 1)];
                    }
                    n = n % divisor;
                }
            }

            // Here n is below 10^5, so the thousands count is at most 99 and its recursive call
            // stays in the sub-1000 block. When a remainder is left, a trailing space is kept
            // before the hundreds.
            if (n >= 1000)
            {
                if (n % 1000 > 0)
                {
                    words += NumWords(Math.Floor(n / 1000)) + " Thousand ";
                }
                else
                {
                    words += NumWords(Math.Floor(n / 1000)) + " Thousand";
                }
                n = n % 1000;
            }

            // Handles 0 to 999: hundreds first, then a tens word only for 20 and above, because 10
            // to 19 have their own entries in numbersArr. For 234 this gives Two Hundred, then
            // Thirty, leaving n at 4.
            if (0 <= n && n <= 999)
            {
                if ((int)n / 100 > 0)
                {
                    words += NumWords(Math.Floor(n / 100)) + " Hundred";
                    n %= 100;
                }
                if ((int)n / 10 > 1)
                {
                    if (words != "")
                    {
                        words += " ";
                    }
                    words += tensArr[(int)n / 10 - 2];
                    tens = true;
                    n %= 10;
                }
                // After a tens word, the units word brings its own leading space through the
                // conditional below, so 34 gives Thirty Four; otherwise the check just below
                // supplies the space. Subtracting Floor(n) leaves only any fraction.
                if (n < 20 && n > 0)
                {
                    if (words != "" && tens == false)
                    {
                        words += " ";
                    }

                    words += (tens ? " " + numbersArr[(int)n - 1] : numbersArr[(int)n - 1]);
                    n -= Math.Floor(n);
                }
            }
            return words;
        }
        #endregion

        #region

        /// <summary>
        /// Paise come from the first two characters after '.' in the number's text, padded with 0:
        /// 12.5 gives 50 and 12.345 gives 34. They are read only when the current culture writes
        /// '.' as the decimal separator. The rupee part is the truncated value, and Convert.ToInt32
        /// throws OverflowException outside int range. A null input produces Zero.
        /// </summary>
        public static string ChangeAmountToWords(double? numbers, bool paisaconversion = false)
        {
            var stringnumber = numbers.ToString();
            int paisaitem = stringnumber.IndexOf(".");
            int paisa = 0;
            if (paisaitem > 0)
            {
                paisa = Convert.ToInt32(numbers.ToString().Substring(paisaitem + 1).PadRight(2, '0').Substring(0, 2));
            }
            int number = numbers.HasValue ? Convert.ToInt32(Math.Truncate(numbers.Value)) : 0;
            if (number == 0 && paisa == 0)
            {
                return "Zero";
            }
            // int.MinValue has no positive counterpart in int, so negating it below would
            // overflow; its words are returned as a fixed string instead.
            if (number == int.MinValue)
            {
                return "Minus Two Hundred and Fourteen Crore Seventy Four Lakh Eighty Three Thousand Six Hundred and Forty Eight";
            }
            int[] num = new int[4];
            int first = 0;
            int u, h, t;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (number < 0)
            {
                sb.Append("Minus ");
                number = -number;
            }
            string[] words0 = { "", "One ", "Two ", "Three ", "Four ", "Five ", "Six ", "Seven ", "Eight ", "Nine " };
            string[] words1 = { "Ten ", "Eleven ", "Twelve ", "Thirteen ", "Fourteen ", "Fifteen ", "Sixteen ", "Seventeen ", "Eighteen ", "Nineteen " };
            string[] words2 = { "Twenty ", "Thirty ", "Forty ", "Fifty ", "Sixty ", "Seventy ", "Eighty ", "Ninety " };
            string[] words3 = { "Thousand ", "Lakh ", "Crore " };

            // Splits the number into units (0-999), thousands (0-99), lakhs (0-99) and crores,
            // which may exceed 99. For 12345678: num[0] is 678, num[1] is 12345 and then 45,
            // num[2] is 123 and then 23, and num[3] is 1.
            num[0] = number % 1000; // units
            num[1] = number / 1000;
            num[2] = number / 100000;
            num[1] = num[1] - (100 * num[2]); // thousands
            num[3] = number / 10000000; // crores
            num[2] = num[2] - (100 * num[3]); // lakhs
            // first becomes the highest non-zero group among crores, lakhs and thousands, or stays
            // 0, so the next loop starts at the leading group.
            for (int ctr = 3; ctr > 0; ctr--)
            {
                if (num[ctr] != 0)
                {
                    first = ctr;
                    break;
                }
            }
            // Each non-zero group writes its hundreds, then "and" before its tens and units when
            // it had hundreds or is the units group, then its group name. 12345678 yields One
            // Crore Twenty Three Lakh Forty Five Thousand Six Hundred and Seventy Eight.
            for (int i = first; i >= 0; i--)
            {
                if (num[i] == 0) continue;
                u = num[i] % 10; // ones 
                t = num[i] / 10;
                h = num[i] / 100; // hundreds
                t = t - 10 * h; // tens
                if (h > 0) sb.Append(words0[h] + "Hundred ");
                if (u > 0 || t > 0)
                {
                    if (h > 0 || i == 0) sb.Append("and ");
                    if (t == 0)
                        sb.Append(words0[u]);
                    else if (t == 1)
                        sb.Append(words1[u]);
                    else
                        sb.Append(words2[t - 2] + words0[u]);
                }
                if (i != 0) sb.Append(words3[i - 1]);
            }

            // The nested call passes paisaconversion true and has no paise of its own, so it
            // returns only words. For paisa 50 it returns "and Fifty", which the outer call places
            // between rupees and paise only. TrimEnd removes the trailing space every word entry
            // carries.
            if (paisa == 0 && !paisaconversion)
            {
                sb.Append("ruppes only");
            }
            else if (paisa > 0)
            {
                string paise = ChangeAmountToWords(paisa, true);
                sb.AppendFormat("rupees {0} paise only", paise);
            }
            return sb.ToString().TrimEnd();
        }

        #endregion

        #region Bool 

        /// <summary>
        /// Returns null for a null or empty list. Otherwise it returns the first entry whose Name
        /// matches Form after upper-casing both, or null if none matches. A null Form, or a null
        /// Name on an entry that gets checked, throws.
        /// </summary>
        public static Models.UserRolePermission? GetUserRolePermission(string Form, List<Models.UserRolePermission>? userRolePermissions)
        {
            if (userRolePermissions == null || userRolePermissions.Count() == 0)
            {
                return null;
            }
            return userRolePermissions.Where(x => x.Name.ToUpper() == Form.ToUpper()).FirstOrDefault();
        }

        #endregion


        #region Extentions
        /// <summary>
        /// Keeps the first element for each key. GroupBy orders groups by the first occurrence of
        /// their key, so the output follows the input order. Enumerating the result reads the whole
        /// source.
        /// </summary>
        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> enumerable, Func<T, TKey> keySelector)
        {
            return enumerable.GroupBy(keySelector).Select(grp => grp.First());
        }
        #endregion

        /// <summary>
        /// Maps SEMESTER1 to SEMESTER12 and YEAR1 to YEAR6, ignoring case, to ordinal labels, so
        /// "semester3" gives Third Semester. Any other text gives an empty string, and null throws.
        /// Every comparison runs, but at most one can match.
        /// </summary>
        public static string GetPrintableSemYear(string name)
        {
            string printablename = string.Empty;
            if (name.ToUpper() == "SEMESTER1") { printablename = "First Semester"; }
            if (name.ToUpper() == "SEMESTER2") { printablename = "Second Semester"; }
            if (name.ToUpper() == "SEMESTER3") { printablename = "Third Semester"; }
            if (name.ToUpper() == "SEMESTER4") { printablename = "Fourth Semester"; }
            if (name.ToUpper() == "SEMESTER5") { printablename = "Fifth Semester"; }
            if (name.ToUpper() == "SEMESTER6") { printablename = "Sixth Semester"; }
            if (name.ToUpper() == "SEMESTER7") { printablename = "Seventh Semester"; }
            if (name.ToUpper() == "SEMESTER8") { printablename = "Eighth Semester"; }
            if (name.ToUpper() == "SEMESTER9") { printablename = "Ninth Semester"; }
            if (name.ToUpper() == "SEMESTER10") { printablename = "Tenth Semester"; }
            if (name.ToUpper() == "SEMESTER11") { printablename = "Eleventh Semester"; }
            if (name.ToUpper() == "SEMESTER12") { printablename = "Twelveth Semester"; }

            if (name.ToUpper() == "YEAR1") { printablename = "First Year"; }
            if (name.ToUpper() == "YEAR2") { printablename = "Second Year"; }
            if (name.ToUpper() == "YEAR3") { printablename = "Third Year"; }
            if (name.ToUpper() == "YEAR4") { printablename = "Fourth Year"; }
            if (name.ToUpper() == "YEAR5") { printablename = "Fifth Year"; }
            if (name.ToUpper() == "YEAR6") { printablename = "Sixth Year"; }


            return printablename;
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, which fails to parse, so null gives
        /// false. The text is parsed with NumberStyles.Any and invariant rules, which accept signs,
        /// a '.' decimal point, ',' group separators, exponents and parentheses, so "1,234.5" and
        /// "(12)" both count as numeric.
        /// </summary>
        public static bool IsNumeric(object Expression)
        {
            double retNum;
            return double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
        }
    }
}
