using System;
using UnityEngine;

// Stand-in for Bugsnag (an error-report service, not served by any registry here): a report is only
// written to the log.
public static class Bugsnag
{
    public static void Notify(Exception exception)
    {
        Debug.LogError("Bugsnag report: " + exception);
    }
}
