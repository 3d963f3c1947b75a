// Stand-in for the FlatRedBall engine: animation chains and tile maps read from their files.
// Only the chains' names are kept; a tile map's file is read, and nothing is drawn.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FlatRedBall.Graphics;

namespace FlatRedBall.Graphics.Animation
{
    public class AnimationChain
    {
        public string Name { get; set; }
    }

    public class AnimationChainList : List<AnimationChain>
    {
        /// <summary>
        /// Reads the AnimationChain elements of an .achx file.
        /// </summary>
        internal static AnimationChainList FromFile(string fullFileName)
        {
            var list = new AnimationChainList();
            list.AddRange(XDocument.Load(fullFileName).Descendants("AnimationChain")
                .Select(chain => new AnimationChain { Name = (string)chain.Element("Name") }));
            return list;
        }
    }
}

namespace FlatRedBall.TileGraphics
{
    public class LayeredTileMap : PositionedObject
    {
        /// <summary>
        /// Reads a Tiled .tmx file relative to FileManager.RelativeDirectory. A missing file throws.
        /// </summary>
        public static LayeredTileMap FromTiledMapSave(string fileName, string contentManagerName)
        {
            XDocument.Load(IO.FileManager.MakeAbsolute(fileName));
            return new LayeredTileMap();
        }

        public void AddToManagers(Layer layer)
        {
        }

        public void Destroy()
        {
        }
    }
}
