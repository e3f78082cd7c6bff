/*
 * Holds an admission registration: the applicant's and parents' details, the class sought, school,
 * an amount, a status and the user who entered it. It builds on Address and is keyed by a Guid the
 * database does not generate. Validation requires name, father's name and class, and checks any
 * e-mail against a pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models
{
  public class Registration : Address
  {
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public string Code { get; set; }
    [Required(ErrorMessage = "Please enter the name")]
    public string Name { get; set; }
    [Required(ErrorMessage ="Please enter the father's name")]
    public string FatherName { get; set; }
    public string FatherOccupation { get; set; }
    public string FatherQualification { get; set; }
    public string FatherMobileNo { get; set; }
    public string MotherName { get; set; }
    public string MotherOccupation { get; set; }
    public string MotherQualification { get; set; }
    public string MotherMobileNo { get; set; }
    public string Gender { get; set; }
    public DateTime? DateOfBirth { get; set; }
    public DateTime? DateOfAdmission { get; set; }
    [RegularExpression(@"^[a-zA-Z0-9_\.-]+@([a-zA-Z0-9-]+\.)+[a-zA-Z]{2,6}$", ErrorMessage = "E-mail is not valid")]
    public string Email { get; set; }
    public string PreviousSchool { get; set; }
    public Guid? ReligionId { get; set; }
    [ForeignKey("ReligionId")]
    public Religion Religion { get; set; }
    public Guid? CountryId { get; set; }
    [ForeignKey("CountryId")]
    public Country Country { get; set; }
    public Guid? CastId { get; set; }
    [ForeignKey("CastId")]
    public Cast Cast { get; set; }
    [Required(ErrorMessage ="Please select class")]
    public Guid? ClassId { get; set; }
    [ForeignKey("ClassId")]
    public Class Class { get; set; }
    /// <summary>
    /// Unlike ClassId it has no navigation or ForeignKey attribute, so it is stored as a plain
    /// value.
    /// </summary>
    public Guid? PreviousClassId { get; set; }
    public Guid? SchoolId { get; set; }
    [ForeignKey("SchoolId")]
    public School School { get; set; }
    public double? Amount { get; set; }
    public DateTime? CreationDate { get; set; }
    public DateTime? LastEditedDate { get; set; }
    public int EditCount { get; set; }
    /// <summary>
    /// Not nullable, so by EF convention this is a required relationship and every registration
    /// must point at an existing Status.
    /// </summary>
    public Guid StatusId { get; set; }
    [ForeignKey("StatusId")]
    public Status Status { get; set; }
    public Guid? EnteredByUserId { get; set; }
    [ForeignKey("EnteredByUserId")]
    public User EnteredByUser { get; set; }
  }
}
