/*
 * Carries one report-card line as a flat object with no mapping attributes: student, institute and
 * session details, one subject's marks and grade, semester and cumulative grade figures, company
 * letterhead, and QR data. Subject fields such as SubjectCode, Credit and Grade sit beside
 * student-level fields. As a result, an instance holds a single subject, and a card with several
 * subjects needs several instances that repeat the student details.
 */
using System;
namespace Zalranex.Shared.ReportModels;

public class ReportCardViewer
{
    /// <summary>
    /// The ids are nullable Guids, so an instance can be built without pointing at any stored
    /// record.
    /// </summary>
    public Guid? Id {get;set;}
    public Guid? StudentId {get;set;}
    public Guid? SchoolId {get;set;}
    public int TermNo {get;set;}
    public string StudentName {get;set;}
    public string FatherName {get;set;}
    public string MotherName {get;set;}
    public string InstituteName {get;set;}
    public string MonthYear {get;set;}
    public string SemesterType {get;set;}
    public string StudentType {get;set;}
    public string BatchName {get;set;}
    public string Course {get;set;}
    public string SemesterYear {get;set;}
    /// <summary>
    /// AdmissionNo and RollNo are doubles here, while ReportViewer keeps AdmissionNo as a string.
    /// Moving values between the two needs formatting or parsing.
    /// </summary>
    public double AdmissionNo {get;set;}
    public double RollNo {get;set;}
    public string Session {get;set;}
    public string FullSession {get;set;}
    public string Result {get;set;}
    public string Division {get;set;}
    public int SemesterYearNo {get;set;}
    public int SerialNo {get;set;}
    public string SubjectCode {get;set;}
    public string Subject {get;set;}
    public double Credit {get;set;}
    public double SubjectGradePoints {get;set;}
    public string Grade {get;set;}
    public double GPA {get;set;}
    public double SemesterCredit {get;set;}
    public double SGP {get;set;}
    public double SPI {get;set;}
    public double CGPA {get;set;}
    public double TotalCredit {get;set;}
    public double CGP {get;set;}
    public double CPI {get;set;}
    public string CompanyName {get;set;}
    public string CompanyAddressLine1 {get;set;}
    public string CompanyAddressLine2 {get;set;}
    public string CompanyPinCode {get;set;}
    public string CompanyCity {get;set;}
    public string CompanyCountry {get;set;}
    public string CompanyPhoneNo {get;set;}
    public string CompanyFax {get;set;}
    public string CompanyEmail {get;set;}
    public string CompanyWebsite {get;set;}
    public string LogoFile {get;set;}
    public string StudentImage {get;set;}
    public DateTime? ExamDate {get;set;}
    public string Time {get;set;}
    /// <summary>
    /// The four MaxMarks strings have double twins with a trailing 1 further down. Nothing keeps
    /// the text and the number in step, so whoever fills one form must fill the other.
    /// </summary>
    public string MaxMarksInternalTheory {get;set;}
    public string MaxMarksInternalPractical {get;set;}
    public string MaxMarksExternalTheory {get;set;}
    public string MaxMarksExternalPractical {get;set;}
    public Guid? ClassId {get;set;}
    public Guid? TermId {get;set;}
    public Guid? SubjectId {get;set;}
    public string Attempt {get;set;}
    /// <summary>
    /// Obtained marks are doubles, unlike MarksheetNew where every mark is text.
    /// </summary>
    public double MarksInternalTheory {get;set;}
    public double MarksInternalPractical {get;set;}
    public double MarksExternalTheory {get;set;}
    public double MarksExternalPractical {get;set;}
    public double MaxMarksInternalTheory1 {get;set;}
    public double MaxMarksInternalPractical1 {get;set;}
    public double MaxMarksExternalTheory1 {get;set;}
    public double MaxMarksExternalPractical1 {get;set;}
    public double TotalCreditHours {get;set;}
    public double TotalSubjectGradePoints {get;set;}
    public double TotalCGPA {get;set;}
    /// <summary>
    /// QR content appears twice: QRCodeString holds text and QrCodeImage holds raw bytes, and
    /// neither is derived from the other here.
    /// </summary>
    public string QRCodeString {get;set;}
    public byte[] QrCodeImage {get;set;}
    public int MarksheetSerialNo {get;set;}
    /// <summary>
    /// The CGPA-suffixed totals are stored next to TotalCreditHours and TotalSubjectGradePoints as
    /// separate values. No property here computes GPA, SPI, CGPA or CPI from them.
    /// </summary>
    public double TotalCreditHoursCGPA {get;set;}
    public double TotalSubjectGradePointsCGPA {get;set;}
    /// <summary>
    /// PrintDate is plain text, while ExamDate is a nullable DateTime.
    /// </summary>
    public string PrintDate {get;set;}
}
