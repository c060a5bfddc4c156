/*
 * Entity for a log entry holding an int id, an insertion timestamp and a required Testo.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class Log
{
    public int Id { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public string Testo { get; set; } = null!;
}
