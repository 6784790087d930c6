/*
 * A message stamped with the local time at which the entry is created.
 */
using System;

namespace Obsalin.Shared;

public class Log
{
    public DateTime Time { get; set; } = DateTime.Now;
    public string Message { get; set; }
}
