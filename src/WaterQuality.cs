/// <summary>
/// Water quality tiers; a larger value means higher quality, from 0 to 2.
/// </summary>
public enum WaterQuality {
	High = 2,
	Medium = 1,
	Low = 0,
}
