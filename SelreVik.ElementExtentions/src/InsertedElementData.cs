/*
 * Holds pairs of a related and an inserted Revit element, added through AddItem and removed by
 * Delete, which matches on the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;




namespace SelreVik.ElementExtentions.StorageClasses {

   public class InsertedElementData {



      /// <summary>
      /// Public and reassignable, so it can be null; AddItem and Delete both check.
      /// </summary>
      public List<InsertedElementDataItem> Items;





      public InsertedElementData() {

         Items = new List<InsertedElementDataItem>();

      }







      public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {

         var item = new InsertedElementDataItem();

         item.RelatedElement = RelatedElement;

         item.InsertedElement = InsertedElement;

         AddItem(item);

         return item;

      }



      public void AddItem(InsertedElementDataItem item) {

         if (Items == null) {

            Items = new List<InsertedElementDataItem>();

         }

         Items.Add(item);

      }




      public void Delete(Element Inserted) {

         if (Items != null) {

            foreach (var Item in Items) {

               if (Item.InsertedElement.UniqueId == Inserted.UniqueId) {

                  // Returning at once removes only the first match and stops enumerating the list
                  // just changed.
                  Items.Remove(Item);

                  return;

               }

            }

         }

      }





   }
}
