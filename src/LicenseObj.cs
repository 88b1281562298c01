/*
 * Checks whether a licence key is well formed for a product, using its length and a check digit,
 * and whether a key is one of two fixed extension keys.
 */
namespace SmartEdit
   {
   public class LicenseObj
      {
      /// <summary>
      /// Only the two listed products can pass. The key must have the product's exact length, and a
      /// weighted sum of the character codes at every position except 16 must, taken mod 10, equal
      /// the value derived from the character at position 16. Any other product returns false.
      /// </summary>
      public bool ValidateKey(SE_Product product, string sKey)
         {
         bool bResult = false;

         if (product == SE_Product.ADDIN_EDIT_PLUS)
            {
            bResult = sKey.Length == 20;
            if (bResult)
               {
               int nCheckSum = (sKey[0] * 12) + (sKey[1] * 5) + (sKey[2] * 26) + (sKey[3] * 7) + (sKey[4] * 15) + (sKey[5] * 16) + (sKey[6] * 15) + (sKey[7] * 3) +
                  (sKey[8] * 6) + (sKey[9] * 9) + (sKey[10] * 2) + (sKey[11] * 10) + (sKey[12] * 13) + (sKey[13] * 17) + (sKey[14] * 7) + (sKey[15] * 9) +
                  (sKey[17] * 18) + (sKey[18] * 9) + (sKey[19] * 10);
               int n = (int)sKey[16];
               n -= 47;

               if (nCheckSum % 10 != n)
                  bResult = false;
               }
            }
         else if (product == SE_Product.ADDIN_CREATIVE)
            {
            bResult = sKey.Length == 22;
            if (bResult)
               {
               int nCheckSum = (sKey[0] * 12) + (sKey[1] * 5) + (sKey[2] * 26) + (sKey[3] * 7) + (sKey[4] * 15) + (sKey[5] * 16) + (sKey[6] * 15) + (sKey[7] * 3) +
                  (sKey[8] * 6) + (sKey[9] * 9) + (sKey[10] * 2) + (sKey[11] * 10) + (sKey[12] * 13) + (sKey[13] * 17) + (sKey[14] * 7) + (sKey[15] * 9) +
                  (sKey[17] * 18) + (sKey[18] * 9) + (sKey[19] * 10) + (sKey[20] * 4) + (sKey[21] * 7);
               int n = (int)sKey[16];
               n -= 47;

               if (nCheckSum % 10 != n)
                  bResult = false;
               }
            }

         return bResult;
         }

      /// <summary>
      /// An exact, case-sensitive comparison against two fixed strings. Any other key, including
      /// one that passes ValidateKey, returns false.
      /// </summary>
      public bool KeyIsExtension(string sKey)
         {
         if (sKey == "HTWQP7B4DF2NP" || sKey == "JQV6L95CX2USQ")
            return true;

         return false;
         }
      }
   }
