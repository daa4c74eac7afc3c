/*
 * Only data: thirty-five public AudioClip fields in twelve named groups, with the variants of each
 * group numbered from 1. There is no constructor or method, so every field stays null until it is
 * assigned from outside.
 */
using UnityEngine;

/// <summary>
/// Ambient sounds of the worlds, filled by the loader.
/// </summary>
public class EnvironmentSoundSystem
{
	/// <summary>
	/// Variants are separate fields rather than a list, so a group's size is not available at run
	/// time. Adding a variant means adding a new field and assigning it wherever these are filled.
	/// </summary>
	public AudioClip m_environment_effects_alarm_1;
	public AudioClip m_environment_effects_alarm_2;
	public AudioClip m_environment_effects_car_1;
	public AudioClip m_environment_effects_car_2;
	public AudioClip m_environment_effects_car_3;
	public AudioClip m_environment_effects_harbor_1;
	public AudioClip m_environment_effects_harbor_2;
	public AudioClip m_environment_effects_whale_1;
	public AudioClip m_environment_effects_whale_2;
	public AudioClip m_environment_effects_whale_3;
	public AudioClip m_environment_effects_thunder_1;
	public AudioClip m_environment_effects_thunder_2;
	public AudioClip m_environment_effects_thunder_3;
	public AudioClip m_environment_effects_wave_1;
	public AudioClip m_environment_effects_wave_2;
	public AudioClip m_environment_effects_wave_3;
	public AudioClip m_environment_effects_wave_4;
	public AudioClip m_environment_effects_help_1;
	public AudioClip m_environment_effects_help_2;
	public AudioClip m_environment_effects_help_3;
	public AudioClip m_environment_effects_help_4;
	public AudioClip m_environment_effects_dog_1;
	public AudioClip m_environment_effects_dog_2;
	public AudioClip m_environment_effects_cat_1;
	public AudioClip m_environment_effects_cat_2;
	public AudioClip m_environment_effects_ambulance_1;
	public AudioClip m_environment_effects_ambulance_2;
	public AudioClip m_environment_effects_mayday_1;
	public AudioClip m_environment_effects_mayday_2;
	public AudioClip m_environment_effects_mayday_3;
	public AudioClip m_environment_effects_park_1;
	public AudioClip m_environment_effects_park_2;
	public AudioClip m_environment_effects_park_3;
	public AudioClip m_environment_effects_park_4;
	/// <summary>
	/// The groups hold 2 alarm, 3 car, 2 harbor, 3 whale, 3 thunder, 4 wave, 4 help, 2 dog, 2 cat,
	/// 2 ambulance, 3 mayday and 5 park sounds, which add up to the thirty-five fields.
	/// </summary>
	public AudioClip m_environment_effects_park_5;
}
