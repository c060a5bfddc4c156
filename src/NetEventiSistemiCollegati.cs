/*
 * Part of NetEventiSistemiCollegati, with two long properties and an int IdEvento.
 */
namespace PELLANIX.Server.EF.Models;

public partial class NetEventiSistemiCollegati
{
    public long IdEventiSistemiCollegati { get; set; }

    public int IdEvento { get; set; }

    public long IdSistemaCollegato { get; set; }
}
