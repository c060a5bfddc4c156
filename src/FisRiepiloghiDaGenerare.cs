/*
 * Entity with the same date, type, progressive and key fields as FisRiepiloghi, an optional
 * IdRiepilogoEsistente that refers to an existing row by id only, and an Ignora flag.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class FisRiepiloghiDaGenerare
{
    public long IdRiepilogoDaGenerare { get; set; }

    public DateTime DataRiferimento { get; set; }

    public string TipoRiepilogo { get; set; } = null!;

    public short ProgressivoGenerazione { get; set; }

    public string KeyRiepilogo { get; set; } = null!;

    public long? IdRiepilogoEsistente { get; set; }

    public bool Ignora { get; set; }

    public DateTime DataOraInserimento { get; set; }

    public DateTime DataOraUltimoAggiornamento { get; set; }
}
