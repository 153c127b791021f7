/*
 * A message built with 1, 11, 2 that carries an array of article definitions.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class ArticleDefinitionList2: MessageData 
    {
    internal ArticleDefinitionList2():base(1, 11, 2)
      {
      }   
        
    IArticleDefinition[] articleDefinitions;
    
    /// <summary>
    /// Returns a shallow copy, so callers cannot replace the stored elements; Clone throws if the
    /// array is null.
    /// </summary>
    public IArticleDefinition[] ArticleDefinitions()  {return (IArticleDefinition[])articleDefinitions.Clone();}
    }
  }
