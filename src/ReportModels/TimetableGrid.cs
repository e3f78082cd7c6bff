/*
 * Lays out one Period as a row of six numbered day groups. Each group has an int Day and three
 * nullable Guids for staff, class and subject, and each Guid can be null independently of the
 * others.
 */
using System;
namespace Zalranex.Shared.ReportModels;

public class TimetableGrid
{
    public int Period { get; set; }
    /// <summary>
    /// Day1 to Day6 are non-nullable ints, so an unfilled day reads 0. Because each day is a
    /// separate group of properties, supporting a seventh day means adding another group of four.
    /// </summary>
    public int Day1 { get; set; }
    public System.Guid? StaffId1 { get; set; }
    public System.Guid? ClassId1 { get; set; }
    public System.Guid? SubjectId1 { get; set; }
    public int Day2 { get; set; }
    public System.Guid? StaffId2 { get; set; }
    public System.Guid? ClassId2 { get; set; }
    public System.Guid? SubjectId2 { get; set; }
    public int Day3 { get; set; }
    public System.Guid? StaffId3 { get; set; }
    public System.Guid? ClassId3 { get; set; }
    public System.Guid? SubjectId3 { get; set; }
    public int Day4 { get; set; }
    public System.Guid? StaffId4 { get; set; }
    public System.Guid? ClassId4 { get; set; }
    public System.Guid? SubjectId4 { get; set; }
    public int Day5 { get; set; }
    public System.Guid? StaffId5 { get; set; }
    public System.Guid? ClassId5 { get; set; }
    public System.Guid? SubjectId5 { get; set; }
    public int Day6 { get; set; }
    public System.Guid? StaffId6 { get; set; }
    public System.Guid? ClassId6 { get; set; }
    public System.Guid? SubjectId6 { get; set; }
}
