/*
 * Holds one row of a keyless query result; Nts100DbContext maps it with HasNoKey and gives Incasso
 * and IncassoSenzaPrevendita precision (18, 2).
 */
using System;

namespace PELLANIX.Server.EF.Custom;

public class ReportVenditeCinetelRow
{
    public string CodiceSalaCinetel { get; set; }
    public long CodiceCinemaCinetel { get; set; }
    public long CodiceFilmCinetel { get; set; }
    public DateTime DataOraEvento { get; set; }
    public int Presenze { get; set; }
    public decimal Incasso { get; set; }
    public decimal IncassoSenzaPrevendita { get; set; }
}
