namespace Xaminals.Models
{
    /// <summary>
    /// An item of a collection view; the pages read only its Name for the details route.
    /// </summary>
    public class Animal
    {
        public string Name { get; set; }
    }
}
