/*
 * Three media kinds; 비디오 is the default value, 0.
 */
using System.ComponentModel.DataAnnotations;


namespace LanroTor.ViewModels;

public enum VideoOrAudioOrSubtitle
{
    비디오,
    오디오,
    자막
}
