/*
 * Entity for a named group that can point to a parent group through IdgruppoParent, with an
 * optional DataScadenza, a three-state Attivo and an optional RiservatoPerId Guid.
 */
using System;

namespace PELLANIX.Server.EF.Models;

public partial class EvcGruppoEventi
{
    public long IdgruppoEventi { get; set; }

    public string Nome { get; set; } = null!;

    public string Descrizione { get; set; } = null!;

    public long? IdgruppoParent { get; set; }

    public DateTime? DataScadenza { get; set; }

    public bool? Attivo { get; set; }

    public Guid? RiservatoPerId { get; set; }

    public string? ExtendedInfo { get; set; }
}
