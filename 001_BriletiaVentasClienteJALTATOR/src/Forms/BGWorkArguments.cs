/*
 * Carries an image path and a description together as one mutable object; the constructor sets
 * both, and either can be reassigned later.
 */
namespace Briletia.Ventas.Cliente.JALTATOR.Forms
{
    public class BGWorkArguments
    {
        public BGWorkArguments (string imagePath, string description)
        {
            this.ImagePath = imagePath;
            this.Description = description;
        }
        public string ImagePath
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
    }
}
