/*
 * Base class giving each derived entity a settable Guid identity.
 */
using System;

namespace Galvinor.Template.Domain.Entity;

public class BaseEntity
{
    public Guid Id { get; set; }
}
