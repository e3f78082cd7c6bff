/*
 * Holds a staff member's personal, contact, employment and salary details, built on Address and
 * keyed by a Guid the database does not generate. Name, father's name, department and designation
 * are required, and the department and designation ids are nullable so an unselected value fails
 * validation. Salary heads for the member live in StafSalaryHeads, the collection side of
 * StaffSalaryHead.Staff.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models
{
  public class Staff : Address
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public string Code { get; set; }
    [Required(ErrorMessage = "Please enter the name")]
    public string Name { get; set; }
    public string ImagePath { get; set; }
    [Required(ErrorMessage = "Please enter the father's name")]
    public string FatherName { get; set; }
    public string MotherName { get; set; }
    public string Gender { get; set; }
    public string Qualification { get; set; }
    public string Experience { get; set; }
    public DateTime? DateOfBirth { get; set; }
    public DateTime? DateOfJoining { get; set; }
    public DateTime? DateOfRemoval { get; set; }
    public string PhoneNo { get; set; }
    /// <summary>
    /// Same pattern as on Registration: null or empty passes; otherwise letters, digits,
    /// underscore, dot or hyphen before the @, and a 2–6 letter ending after the last dot.
    /// </summary>
    [RegularExpression(@"^[a-zA-Z0-9_\.-]+@([a-zA-Z0-9-]+\.)+[a-zA-Z]{2,6}$", ErrorMessage = "E-mail is not valid")]
    public string Email { get; set; }
    public string EmergancyContactName { get; set; }
    public string EmergancyContactNo { get; set; }
    /// <summary>
    /// BasicSalary, Allowances, Deductions and NetSalary are all stored values; nothing in this
    /// type computes NetSalary from the others.
    /// </summary>
    public double? BasicSalary { get; set; }
    public double? Allowances { get; set; }
    public double? Deductions { get; set; }
    public double? NetSalary { get; set; }
    /// <summary>
    /// Queries and includes must use the property name exactly as spelled here; it stays null until
    /// assigned or loaded.
    /// </summary>
    public List<StaffSalaryHead> StafSalaryHeads { get; set; }
    public Guid? ReligionId { get; set; }
    [ForeignKey("ReligionId")]
    public Religion Religion { get; set; }
    public Guid? CountryId { get; set; }
    [ForeignKey("CountryId")]
    public Country Country { get; set; }
    public Guid? CastId { get; set; }
    [ForeignKey("CastId")]
    public Cast Cast { get; set; }
    public Guid? SchoolId { get; set; }
    [ForeignKey("SchoolId")]
    public School School { get; set; }
    [Required(ErrorMessage = "Please select the department")]
    public Guid? DepartmentId { get; set; }
    [ForeignKey("DepartmentId")]
    public Department Department { get; set; }
    [Required(ErrorMessage = "Please select the designation")]
    public Guid? DesignationId { get; set; }
    [ForeignKey("DesignationId")]
    public Designation Designation { get; set; }
    public DateTime? CreationDate { get; set; }
    public DateTime? LastEditedDate { get; set; }
    public int EditCount { get; set; }
    /// <summary>
    /// Not nullable, so by EF convention this is a required relationship to an existing Status.
    /// </summary>
    public Guid StatusId { get; set; }
    [ForeignKey("StatusId")]
    public Status Status { get; set; }
    public Guid? EnteredByUserId { get; set; }
    [ForeignKey("EnteredByUserId")]
    public User EnteredByUser { get; set; }
  }
}
