/*
 * Describes a vehicle by name, with an optional driver from staff, a GPS device, a route and the
 * students linked to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalranex.Shared.Models;

public class Vehicle : LogInfo
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }

    [Required(ErrorMessage = "Please enter the name")]
    public string? Name { get; set; }

    /// <summary>
    /// Driver, GpsDevice and Route are virtual navigations, unlike Students; each nullable foreign
    /// key allows a vehicle with none assigned.
    /// </summary>
    public Guid? DriverId { get; set; }
    [ForeignKey("DriverId")]
    public virtual Staff? Driver { get; set; }

    public Guid? GpsDeviceId { get; set; }
    [ForeignKey("GpsDeviceId")]
    public virtual GpsDevice? GpsDevice { get; set; }

    public Guid? RouteId { get; set; }
    [ForeignKey("RouteId")]
    public virtual Route? Route { get; set; }

    public List<Student>? Students { get; set; }
}
