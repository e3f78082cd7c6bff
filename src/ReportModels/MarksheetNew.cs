/*
 * Holds one student's marksheet as a single flat row: identity and course fields, then a group of
 * twelve string fields repeated for subject slots 1 to 12, then per-semester pairs and several
 * loose extra columns. Every mark is a string property, so totals or comparisons need parsing by
 * whoever reads them. The only link to another type is Student, reached through EnrollmentNumber
 * and matched against StudentNew's key. Each slot is a separate property rather than a collection,
 * so adding another subject slot or semester means adding properties by hand in the same naming
 * pattern.
 */
using System.ComponentModel.DataAnnotations.Schema;
namespace Zalranex.Shared.ReportModels;

public class MarksheetNew
{
    public int SrNo { get; set; }
    /// <summary>
    /// Holds the same text as StudentNew.EnrollmentNumber for the student row this marksheet points
    /// to.
    /// </summary>
    public string EnrollmentNumber { get; set; }
    /// <summary>
    /// The attribute names EnrollmentNumber as the foreign key behind this navigation, so loading
    /// Student joins on that string column. The name is a plain string literal, so renaming the
    /// property without changing the attribute text breaks the link.
    /// </summary>
    [ForeignKey("EnrollmentNumber")]
    public StudentNew Student { get; set; }
    /// <summary>
    /// RollNumber is the unsuffixed first of a set. RollNumber2 to RollNumber10 are declared
    /// further down, out of numeric order, and there is no RollNumber1.
    /// </summary>
    public string RollNumber { get; set; }
    public string StudentID { get; set; }
    public string StudentName { get; set; }
    public string StudentFatherName { get; set; }
    public string CourseName { get; set; }
    public string CourseCode { get; set; }
    /// <summary>
    /// CourseCode1 sits beside CourseCode as a second string; nothing in this class relates the
    /// two.
    /// </summary>
    public string CourseCode1 { get; set; }
    /// <summary>
    /// ActiveSem and SrNo are the only numeric properties; every other value, marks included, is a
    /// string and defaults to null.
    /// </summary>
    public int ActiveSem { get; set; }
    public string Session { get; set; }
    public string Mode { get; set; }
    /// <summary>
    /// Slot 1 starts here: SN1 and SC1, then five pairs ending in M and O, from ITMM1/ITMO1 through
    /// TMM1/TMO1. The same twelve-name group repeats with suffixes 2 to 11 directly below and with
    /// suffix 12 near the end, so slot n is always reached through the suffix n.
    /// </summary>
    public string SN1 { get; set; }
    public string SC1 { get; set; }
    public string ITMM1 { get; set; }
    public string ITMO1 { get; set; }
    public string IPMM1 { get; set; }
    public string IPMO1 { get; set; }
    public string ETMM1 { get; set; }
    public string ETMO1 { get; set; }
    public string EPMM1 { get; set; }
    public string EPMO1 { get; set; }
    /// <summary>
    /// TMM1 and TMO1 close slot 1; every later slot also ends on its TMM/TMO pair.
    /// </summary>
    public string TMM1 { get; set; }
    public string TMO1 { get; set; }
    /// <summary>
    /// Slot 2 mirrors slot 1 name for name, with only the suffix changed.
    /// </summary>
    public string SN2 { get; set; }
    public string SC2 { get; set; }
    public string ITMM2 { get; set; }
    public string ITMO2 { get; set; }
    public string IPMM2 { get; set; }
    public string IPMO2 { get; set; }
    public string ETMM2 { get; set; }
    public string ETMO2 { get; set; }
    public string EPMM2 { get; set; }
    public string EPMO2 { get; set; }
    public string TMM2 { get; set; }
    public string TMO2 { get; set; }
    public string SN3 { get; set; }
    public string SC3 { get; set; }
    public string ITMM3 { get; set; }
    public string ITMO3 { get; set; }
    public string IPMM3 { get; set; }
    public string IPMO3 { get; set; }
    public string ETMM3 { get; set; }
    public string ETMO3 { get; set; }
    public string EPMM3 { get; set; }
    public string EPMO3 { get; set; }
    public string TMM3 { get; set; }
    public string TMO3 { get; set; }
    public string SN4 { get; set; }
    public string SC4 { get; set; }
    public string ITMM4 { get; set; }
    public string ITMO4 { get; set; }
    public string IPMM4 { get; set; }
    public string IPMO4 { get; set; }
    public string ETMM4 { get; set; }
    public string ETMO4 { get; set; }
    public string EPMM4 { get; set; }
    public string EPMO4 { get; set; }
    public string TMM4 { get; set; }
    public string TMO4 { get; set; }
    public string SN5 { get; set; }
    public string SC5 { get; set; }
    public string ITMM5 { get; set; }
    public string ITMO5 { get; set; }
    public string IPMM5 { get; set; }
    public string IPMO5 { get; set; }
    public string ETMM5 { get; set; }
    public string ETMO5 { get; set; }
    public string EPMM5 { get; set; }
    public string EPMO5 { get; set; }
    public string TMM5 { get; set; }
    public string TMO5 { get; set; }
    public string SN6 { get; set; }
    public string SC6 { get; set; }
    public string ITMM6 { get; set; }
    public string ITMO6 { get; set; }
    public string IPMM6 { get; set; }
    public string IPMO6 { get; set; }
    public string ETMM6 { get; set; }
    public string ETMO6 { get; set; }
    public string EPMM6 { get; set; }
    public string EPMO6 { get; set; }
    public string TMM6 { get; set; }
    public string TMO6 { get; set; }
    public string SN7 { get; set; }
    public string SC7 { get; set; }
    public string ITMM7 { get; set; }
    public string ITMO7 { get; set; }
    public string IPMM7 { get; set; }
    public string IPMO7 { get; set; }
    public string ETMM7 { get; set; }
    public string ETMO7 { get; set; }
    public string EPMM7 { get; set; }
    public string EPMO7 { get; set; }
    public string TMM7 { get; set; }
    public string TMO7 { get; set; }
    public string SN8 { get; set; }
    public string SC8 { get; set; }
    public string ITMM8 { get; set; }
    public string ITMO8 { get; set; }
    public string IPMM8 { get; set; }
    public string IPMO8 { get; set; }
    public string ETMM8 { get; set; }
    public string ETMO8 { get; set; }
    public string EPMM8 { get; set; }
    public string EPMO8 { get; set; }
    public string TMM8 { get; set; }
    public string TMO8 { get; set; }
    public string SN9 { get; set; }
    public string SC9 { get; set; }
    public string ITMM9 { get; set; }
    public string ITMO9 { get; set; }
    public string IPMM9 { get; set; }
    public string IPMO9 { get; set; }
    public string ETMM9 { get; set; }
    public string ETMO9 { get; set; }
    public string EPMM9 { get; set; }
    public string EPMO9 { get; set; }
    public string TMM9 { get; set; }
    public string TMO9 { get; set; }
    public string SN10 { get; set; }
    public string SC10 { get; set; }
    public string ITMM10 { get; set; }
    public string ITMO10 { get; set; }
    public string IPMM10 { get; set; }
    public string IPMO10 { get; set; }
    public string ETMM10 { get; set; }
    public string ETMO10 { get; set; }
    public string EPMM10 { get; set; }
    public string EPMO10 { get; set; }
    public string TMM10 { get; set; }
    public string TMO10 { get; set; }
    /// <summary>
    /// Slot 11 is the last of the consecutive groups; slot 12 is declared separately after the
    /// loose fields below.
    /// </summary>
    public string SN11 { get; set; }
    public string SC11 { get; set; }
    public string ITMM11 { get; set; }
    public string ITMO11 { get; set; }
    public string IPMM11 { get; set; }
    public string IPMO11 { get; set; }
    public string ETMM11 { get; set; }
    public string ETMO11 { get; set; }
    public string EPMM11 { get; set; }
    public string EPMO11 { get; set; }
    public string TMM11 { get; set; }
    public string TMO11 { get; set; }
    /// <summary>
    /// Others is a free string column, separate from Others1, Others2 and Other1 to Other4 declared
    /// later.
    /// </summary>
    public string Others { get; set; }
    public string MSrNo { get; set; }
    /// <summary>
    /// Sem1T/Sem1O through Sem8T/Sem8O form one pair per semester. Semesters 9 and 10 are declared
    /// at the end as SEM9T/SEM9O and SEM10T/SEM10O with upper-case SEM, so any case-sensitive
    /// lookup by name must use that spelling for those two.
    /// </summary>
    public string Sem1T { get; set; }
    public string Sem1O { get; set; }
    public string Sem2T { get; set; }
    public string Sem2O { get; set; }
    public string Sem3T { get; set; }
    public string Sem3O { get; set; }
    public string Sem4T { get; set; }
    public string Sem4O { get; set; }
    public string Sem5T { get; set; }
    public string Sem5O { get; set; }
    public string Sem6T { get; set; }
    public string Sem6O { get; set; }
    public string Sem7T { get; set; }
    public string Sem7O { get; set; }
    public string Sem8T { get; set; }
    public string Sem8O { get; set; }
    public string Status { get; set; }
    public string CollegeName { get; set; }
    /// <summary>
    /// SCode1 to SCode9 are here, SCode10 and SCode11 come after Other4, and SCode12 comes with
    /// slot 12, so the set runs 1 to 12 but is split across three places.
    /// </summary>
    public string SCode1 { get; set; }
    public string SCode2 { get; set; }
    public string SCode3 { get; set; }
    public string SCode4 { get; set; }
    public string SCode5 { get; set; }
    public string SCode6 { get; set; }
    public string SCode7 { get; set; }
    public string SCode8 { get; set; }
    public string SCode9 { get; set; }
    public string Others1 { get; set; }
    public string Others2 { get; set; }
    /// <summary>
    /// The lower-case s fields run 1 to 10 here; s11 and s12 are declared further down.
    /// </summary>
    public string s1 { get; set; }
    public string s2 { get; set; }
    public string s3 { get; set; }
    public string s4 { get; set; }
    public string s5 { get; set; }
    public string s6 { get; set; }
    public string s7 { get; set; }
    public string s8 { get; set; }
    public string s9 { get; set; }
    public string s10 { get; set; }
    /// <summary>
    /// RollNumber3 and RollNumber4 come before AdmSession, RollNumber2 and 5 to 9 after it, and
    /// RollNumber10 at the end. Declaration order has no effect on reading or writing them by name.
    /// </summary>
    public string RollNumber3 { get; set; }
    public string RollNumber4 { get; set; }
    /// <summary>
    /// AdmSession is a separate string from Session; nothing here keeps them consistent.
    /// </summary>
    public string AdmSession { get; set; }
    public string RollNumber2 { get; set; }
    public string RollNumber5 { get; set; }
    public string RollNumber6 { get; set; }
    public string RollNumber7 { get; set; }
    public string RollNumber8 { get; set; }
    public string RollNumber9 { get; set; }
    /// <summary>
    /// StudentImage, BarCode and QRCode are stored as strings. Unlike ReportCardViewer's
    /// QrCodeImage, no raw bytes are held.
    /// </summary>
    public string StudentImage { get; set; }
    public string BarCode { get; set; }
    public string QRCode { get; set; }
    public string MotherName { get; set; }

    /// <summary>
    /// Other1 to Other4 are distinct properties from Others, Others1 and Others2 despite the
    /// similar names.
    /// </summary>
    public string Other1 { get; set; }
    public string Other2 { get; set; }
    public string Other3 { get; set; }
    public string Other4 { get; set; }
    public string s11 { get; set; }
    public string SCode10 { get; set; }
    public string SCode11 { get; set; }
    
    /// <summary>
    /// Slot 12 uses the same twelve-name shape as slots 1 to 11 but is declared apart from them,
    /// together with its SCode12 and s12.
    /// </summary>
    public string SN12 { get; set; }
    public string SC12 { get; set; }
    public string ITMM12 { get; set; }
    public string ITMO12 { get; set; }
    public string IPMM12 { get; set; }
    public string IPMO12 { get; set; }
    public string ETMM12 { get; set; }
    public string ETMO12 { get; set; }
    public string EPMM12 { get; set; }
    public string EPMO12 { get; set; }
    public string TMM12 { get; set; }
    public string TMO12 { get; set; }
    public string SCode12 { get; set; }
    public string s12 { get; set; }
    public string RollNumber10 { get; set; }
    /// <summary>
    /// SEM9T to SEM10O extend the semester pairs beyond Sem8, with the upper-case spelling noted
    /// above.
    /// </summary>
    public string SEM9T { get; set; }
    public string SEM9O { get; set; }
    public string SEM10T { get; set; }
    public string SEM10O { get; set; }
}
