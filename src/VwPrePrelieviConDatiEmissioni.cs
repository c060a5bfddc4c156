/*
 * Part of VwPrePrelieviConDatiEmissioni, holding one int IdPrelievo.
 */
namespace PELLANIX.Server.EF.Models;

public partial class VwPrePrelieviConDatiEmissioni
{
    public int IdPrelievo { get; set; }
}
