public enum ResourceType
{
	Integral,
	Mathcentre
}
