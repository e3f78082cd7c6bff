/*
 * Gathers a student's profile for reports: numbers, parents, personal dates, linked records as
 * id-and-name pairs, transport, audit fields, and roll numbers. GetAdmissonNo is its only
 * behaviour, joining Year and AdmissionNo into one display string. Roll numbers exist twice, as
 * the StudentRollNos list and as fixed RollNo1 to RollNo12 fields, and nothing in the class keeps
 * them in step.
 */
using System;
using System.Collections.Generic;
using Zalranex.Shared.Models;
namespace Zalranex.Shared.ReportModels;

public class StudentModel
{
    public Guid Id {get;set;}
    public string Code {get;set;}
    public string Name {get;set;}
    public string Course {get;set;}
    public bool IsNewStudent {get;set;}
    public string StudentType {get;set;}
    /// <summary>
    /// AdmissionNo, EnrollmentNo and RollNo are doubles, which affects how they print in
    /// GetAdmissonNo and elsewhere.
    /// </summary>
    public double AdmissionNo {get;set;}
    public double EnrollmentNo {get;set;}
    public double RollNo {get;set;}
    public int Year {get;set;}
    public int SerialNo {get;set;}
    public string FatherName {get;set;}
    public string FatherOccupation {get;set;}
    public string FatherQualification {get;set;}
    public string FatherMobileNo {get;set;}
    public string MotherName {get;set;}
    public string MotherOccupation {get;set;}
    public string MotherQualification {get;set;}
    public string MotherMobileNo {get;set;}
    public string Gender {get;set;}
    public DateTime? DateOfBirth {get;set;}
    public DateTime? DateOfAdmission {get;set;}
    public DateTime? DateOfRemoval {get;set;}
    public string Email {get;set;}
    public string PreviousSchool {get;set;}
    public string PreviousSchoolTcNo {get;set;}
    /// <summary>
    /// Each linked record appears as an optional id plus a separate name string, such as ReligionId
    /// and Religion. The name is not looked up from the id inside this class.
    /// </summary>
    public Guid? ReligionId {get;set;}
    public string Religion {get;set;}
    public Guid? CountryId {get;set;}
    public string Country {get;set;}
    public Guid? CastId {get;set;}
    public string Cast {get;set;}
    public Guid? RegistrationId {get;set;}
    public string Registration {get;set;}
    public bool TCIssued {get;set;}
    public string Bank {get;set;}
    public string AccountNo {get;set;}
    public string LibraryCardNo {get;set;}
    public string IdentityCardNo {get;set;}
    public Guid? ClassId {get;set;}
    public string Class {get;set;}
    public Guid? PreviousClassId {get;set;}
    public bool UseTransport {get;set;}
    public Guid? DestinationId {get;set;}
    public string Destination {get;set;}
    public Guid? VehicleId {get;set;}
    public string Vehicle {get;set;}
    public Guid? SchoolId {get;set;}
    public string School {get;set;}
    public Guid? HouseId {get;set;}
    public string House {get;set;}
    public Guid? StaffId {get;set;}
    public string Staff {get;set;}
    public Guid? FeeExemptionId {get;set;}
    public string FeeExemption {get;set;}
    public DateTime? CreationDate {get;set;}
    public DateTime? LastEditedDate {get;set;}
    public int EditCount {get;set;}
    /// <summary>
    /// StatusId is a non-nullable Guid, so it always holds a value, the type's default if never
    /// set. Status is a separate property that the class does not fill from it.
    /// </summary>
    public Guid StatusId {get;set;}
    public Status Status {get;set;}
    public Guid? EnteredByUserId {get;set;}
    public string EnteredByUser {get;set;}
    /// <summary>
    /// Concatenates Year, a hyphen and AdmissionNo: with Year 5 and AdmissionNo 120 it returns
    /// "5-120". AdmissionNo is a double formatted with the current culture, so whole values show no
    /// decimals, while 120.5 gives "5-120.5" using that culture's decimal separator.
    /// </summary>
    public string GetAdmissonNo()
    {
        return Year + "-" + AdmissionNo;
    }
    public string Session { get; set; }
    /// <summary>
    /// AdmissionSemYear, StudentRefCode and ActiveSemYear are ints that read 0 when unset.
    /// </summary>
    public int AdmissionSemYear { get; set; }
    public int StudentRefCode { get; set; }
    public int ActiveSemYear { get; set; }
    /// <summary>
    /// The list is not initialised here, so it is null until assigned, and code reading it must
    /// check for null first.
    /// </summary>
    public List<StudentRollNo> StudentRollNos { get; set; }
    /// <summary>
    /// RollNo1 to RollNo12 are fixed double slots that default to 0, so an unset slot looks the
    /// same as roll number 0.
    /// </summary>
    public double RollNo1 { get; set; }
    public double RollNo2 { get; set; }
    public double RollNo3 { get; set; }
    public double RollNo4 { get; set; }
    public double RollNo5  { get; set; }
    public double RollNo6 { get; set; }
    public double RollNo7 { get; set; }
    public double RollNo8 { get; set; }
    public double RollNo9 { get; set; }
    public double RollNo10 { get; set; }
    public double RollNo11 { get; set; }
    public double RollNo12 { get; set; }
}
