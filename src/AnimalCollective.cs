/// <summary>
/// Our private class which specifies the types of animals that live in a particular region type
/// </summary>
public class AnimalCollective
{
}
