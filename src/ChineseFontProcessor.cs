/*
 * Builds a sprite font whose glyph set also holds every character in message.txt, then hands the
 * description to the standard font processor.
 */
namespace FontProcess
{
    using Microsoft.Xna.Framework.Content.Pipeline;
    using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
    using Microsoft.Xna.Framework.Content.Pipeline.Processors;
    using System.IO;
    using System.Text;

    [ContentProcessor]
    public class ChineseFontProcessor : FontDescriptionProcessor
    {
        public override SpriteFontContent Process(FontDescription input, ContentProcessorContext context)
        {
            // Add every character found in the message file, such as Chinese characters.
            string characterFile = Path.GetFullPath("message.txt");
            // Makes the pipeline rebuild the font whenever message.txt changes.
            context.AddDependency(characterFile);
            string text = File.ReadAllText(characterFile, Encoding.UTF8);

            // Adds each UTF-16 code unit, so the file's line breaks are added too.
            foreach (char c in text)
                input.Characters.Add(c);
            
            // Process the updated font description.
            return base.Process(input, context);
        }
    }
}
