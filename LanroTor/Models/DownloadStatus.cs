/*
 * Five download states; NotStarted is the default value, 0.
 */
using System.ComponentModel.DataAnnotations;


namespace LanroTor.Models;

public enum DownloadStatus
{
    NotStarted,
    Downloading,
    Completed,
    Fail,
    Canceled,
}
