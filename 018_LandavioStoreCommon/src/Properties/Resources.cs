/*
 * Exposes localized UI text as read-only static properties of the internal partial class
 * Resources, so callers name an entry by property instead of typing a key. Every getter passes its
 * key, spelled exactly like the property name, to ResourceManager.GetString together with
 * resourceCulture, and returns the result as is, with no caching, trimming or formatting.
 * ResourceManager and resourceCulture are read from static getters, so both must be static, and
 * all getters share them: setting resourceCulture once changes what every getter returns on its
 * next read. The properties form families that share a prefix, such as numbered stagger condition
 * and price entries for price groups 1 to 6, and lettered a–d or a–f variants.
 */
namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        /// <summary>
        /// The price1 stagger condition getters run in order of their trailing number, and price2
        /// to price6 repeat the pattern further down. The key is never built at run time. Each
        /// literal passed to GetString is written out in full and matches the property name
        /// character for character. Renaming a property without editing its literal leaves it
        /// reading the old entry. Editing only the literal makes an unchanged property read a
        /// different entry.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price_condition2 {
            get {
                // The lookup runs again on every read because there is no backing field. If
                // resourceCulture changes between two reads of this property, the two reads can
                // return different text, one for the culture set before the change and one for the
                // culture set after it.
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price_condition2", resourceCulture);
            }
        }
        
        /// <summary>
        /// condition3 follows the same rule as condition2. Its numeric suffix is only part of the
        /// key text. These getters never parse it, range-check it or compute it from a number.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price_condition3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price_condition3", resourceCulture);
            }
        }
        
        /// <summary>
        /// For condition4, the key string is passed straight to GetString. A typo in the literal
        /// still compiles, so it only shows up at run time, when the lookup finds no matching
        /// entry.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price_condition4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price_condition4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price1_stagger_price_condition5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price_condition5", resourceCulture);
            }
        }
        
        /// <summary>
        /// condition6 differs from its neighbours only in the digit, in both the property name and
        /// the literal. Keep the two in step when copying a getter to make a new one.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price_condition6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price_condition6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price1_stagger_price_condition7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price_condition7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every price group here stops at condition8. Adding a ninth condition needs both a new
        /// getter and a resource entry under exactly the new key, because the lookup matches on the
        /// key text.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price_condition8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price_condition8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price1 stagger price getters use the same numbers, 1 to 8, as the condition getters
        /// above. For example, slot 4 is read through the literal
        /// ui_fields_plu_price1_stagger_price4. The two series differ only by the _condition part
        /// of the key, which keeps them as separate entries even when their numbers match.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price1", resourceCulture);
            }
        }
        
        /// <summary>
        /// price2 inside the price1 group is not the same as the price2 group. The key
        /// ui_fields_plu_price1_stagger_price2 carries group 1 first and slot 2 last. Only the
        /// position of each digit in the text tells them apart.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price1_stagger_price3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price1_stagger_price4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, stagger price5 for group 1 is a plain static property without a
        /// setter. Callers can read it but cannot assign it, and any change to its text must be
        /// made in the resource data.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price1_stagger_price6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price1_stagger_price7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price7", resourceCulture);
            }
        }
        
        /// <summary>
        /// price8 ends the price1 group. The next getter changes the group digit in both the
        /// property name and the literal, so the group number exists only inside the names and
        /// keys.
        /// </summary>
        internal static string ui_fields_plu_price1_stagger_price8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price1_stagger_price8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price2 group begins here and shows all sixteen getters: conditions 1 to 8, then
        /// prices 1 to 8. Groups price3 to price6 repeat this layout exactly, with only the group
        /// digit changed in each name and key.
        /// </summary>
        internal static string ui_fields_plu_price2_stagger_price_condition1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition1", resourceCulture);
            }
        }
        
        /// <summary>
        /// condition2 of group 2 is read as
        /// GetString("ui_fields_plu_price2_stagger_price_condition2", resourceCulture). This key
        /// differs from the group 1 key only in the digit after "price". Using the wrong property
        /// therefore returns another group's text without any error.
        /// </summary>
        internal static string ui_fields_plu_price2_stagger_price_condition2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price_condition3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price_condition4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price_condition5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price_condition6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price_condition7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price_condition8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price_condition8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price2 stagger price slots mirror the condition slots by number. For example,
        /// condition 5 and price 5 of group 2 are the keys
        /// ui_fields_plu_price2_stagger_price_condition5 and ui_fields_plu_price2_stagger_price5.
        /// They are looked up independently, and nothing here links one to the other.
        /// </summary>
        internal static string ui_fields_plu_price2_stagger_price1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price2_stagger_price7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price7", resourceCulture);
            }
        }
        
        /// <summary>
        /// price8 of group 2 has the highest slot number. Its key still has the same fixed shape,
        /// with the group digit after "price" and the slot digit at the end.
        /// </summary>
        internal static string ui_fields_plu_price2_stagger_price8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price2_stagger_price8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price3 group follows the same sixteen-getter layout as price2, conditions first and
        /// then prices. Only the group digit in each name and literal is different.
        /// </summary>
        internal static string ui_fields_plu_price3_stagger_price_condition1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price_condition2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price_condition3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price_condition4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price_condition5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price_condition6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price_condition7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price_condition8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price_condition8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price3 stagger price slots 1 to 8 follow. For example, reading
        /// ui_fields_plu_price3_stagger_price5 calls GetString with that exact string and the
        /// current resourceCulture, and returns whatever text that lookup gives back.
        /// </summary>
        internal static string ui_fields_plu_price3_stagger_price1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price3_stagger_price8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price3_stagger_price8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price4 group's condition getters take the same form: one property per number, and
        /// the digit appears twice in each key, once for the group and once for the condition.
        /// </summary>
        internal static string ui_fields_plu_price4_stagger_price_condition1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price_condition2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price_condition3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price_condition4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price_condition5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price_condition6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price_condition7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price_condition8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price_condition8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price4 stagger price slots use fixed keys. Changing which slot a caller shows means
        /// calling a different property, because these getters take no index or argument.
        /// </summary>
        internal static string ui_fields_plu_price4_stagger_price1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price4_stagger_price8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price4_stagger_price8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price5 group has the same sixteen-getter layout. The condition keys contain
        /// "stagger_price_condition" and the price keys end in "stagger_price" plus a digit. The
        /// two series never share a key.
        /// </summary>
        internal static string ui_fields_plu_price5_stagger_price_condition1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price_condition2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price_condition3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price_condition4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price_condition5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price_condition6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price_condition7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price_condition8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price_condition8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price5 stagger prices 1 to 8. Each getter does one lookup per read and holds no
        /// state of its own.
        /// </summary>
        internal static string ui_fields_plu_price5_stagger_price1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price5_stagger_price8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price5_stagger_price8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price6 group is the last numbered stagger group shown. Its condition getters follow
        /// the same pattern as the other groups, with 6 as the group digit.
        /// </summary>
        internal static string ui_fields_plu_price6_stagger_price_condition1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price_condition2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price_condition3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price_condition4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price_condition5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price_condition6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price_condition7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price_condition8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price_condition8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The price6 stagger prices 1 to 8. The final getter in this run, price8 of group 6, is
        /// the highest group-and-slot pair among the numbered stagger keys.
        /// </summary>
        internal static string ui_fields_plu_price6_stagger_price1 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price1", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price2 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price2", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price3 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price3", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price4 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price4", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price5 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price5", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price6 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price6", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price7 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price7", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_price6_stagger_price8 {
            get {
                return ResourceManager.GetString("ui_fields_plu_price6_stagger_price8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The quantity pricing flags use letter suffixes a to f instead of digits. The six getters
        /// differ only in that last letter, in both the property name and the key. Nothing here
        /// turns an index into a letter, so a caller picking the third entry must name the _c
        /// property itself.
        /// </summary>
        internal static string ui_fields_plu_quantity_pricing_flag_a {
            get {
                return ResourceManager.GetString("ui_fields_plu_quantity_pricing_flag_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_quantity_pricing_flag_b {
            get {
                return ResourceManager.GetString("ui_fields_plu_quantity_pricing_flag_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_quantity_pricing_flag_c {
            get {
                return ResourceManager.GetString("ui_fields_plu_quantity_pricing_flag_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_quantity_pricing_flag_d {
            get {
                return ResourceManager.GetString("ui_fields_plu_quantity_pricing_flag_d", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_quantity_pricing_flag_e {
            get {
                return ResourceManager.GetString("ui_fields_plu_quantity_pricing_flag_e", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_quantity_pricing_flag_f {
            get {
                return ResourceManager.GetString("ui_fields_plu_quantity_pricing_flag_f", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single search entry with no suffix. Its key is the full literal shown, looked up under
        /// the shared resourceCulture like every other getter.
        /// </summary>
        internal static string ui_fields_plu_search {
            get {
                return ResourceManager.GetString("ui_fields_plu_search", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sell-by-date family has three separate keys: the base entry, _format and _unit. Each
        /// is looked up on its own. The text returned for _format is handed back as a plain string,
        /// and this getter does not use it to format any value.
        /// </summary>
        internal static string ui_fields_plu_sell_by_date {
            get {
                return ResourceManager.GetString("ui_fields_plu_sell_by_date", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_sell_by_date_format {
            get {
                return ResourceManager.GetString("ui_fields_plu_sell_by_date_format", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_sell_by_date_unit {
            get {
                return ResourceManager.GetString("ui_fields_plu_sell_by_date_unit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three stagger entries without a group number. ui_fields_plu_stagger_price has no digit
        /// after "price", so it is a different key from the numbered ones such as
        /// ui_fields_plu_price1_stagger_price1, and changing one does not affect the others.
        /// </summary>
        internal static string ui_fields_plu_stagger_above {
            get {
                return ResourceManager.GetString("ui_fields_plu_stagger_above", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_stagger_price {
            get {
                return ResourceManager.GetString("ui_fields_plu_stagger_price", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key here repeats "stagger" twice, exactly as in the property name. Any change to
        /// either copy of the word has to be made in both places, or the property reads a different
        /// entry.
        /// </summary>
        internal static string ui_fields_plu_stagger_stagger {
            get {
                return ResourceManager.GetString("ui_fields_plu_stagger_stagger", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry carries the _a suffix in both its name and its key. It is looked up as its
        /// own entry, apart from any other lettered key.
        /// </summary>
        internal static string ui_fields_plu_tare_no_a {
            get {
                return ResourceManager.GetString("ui_fields_plu_tare_no_a", resourceCulture);
            }
        }
        
        /// <summary>
        /// Target weight and its unit are two separate keys, _a and unit_a. Each read looks up one
        /// of them, so updating one entry in the resource data leaves the other unchanged.
        /// </summary>
        internal static string ui_fields_plu_target_weight_a {
            get {
                return ResourceManager.GetString("ui_fields_plu_target_weight_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_target_weight_unit_a {
            get {
                return ResourceManager.GetString("ui_fields_plu_target_weight_unit_a", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trace number entry is a single key with no letter or digit suffix.
        /// </summary>
        internal static string ui_fields_plu_trace_no {
            get {
                return ResourceManager.GetString("ui_fields_plu_trace_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unit price entries run a to f, the same letters as the quantity pricing flags above.
        /// Matching letters does not join the two families: each of the twelve getters reads its
        /// own key.
        /// </summary>
        internal static string ui_fields_plu_unit_price_a {
            get {
                return ResourceManager.GetString("ui_fields_plu_unit_price_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_unit_price_b {
            get {
                return ResourceManager.GetString("ui_fields_plu_unit_price_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_unit_price_c {
            get {
                return ResourceManager.GetString("ui_fields_plu_unit_price_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_unit_price_d {
            get {
                return ResourceManager.GetString("ui_fields_plu_unit_price_d", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_unit_price_e {
            get {
                return ResourceManager.GetString("ui_fields_plu_unit_price_e", resourceCulture);
            }
        }
        
        internal static string ui_fields_plu_unit_price_f {
            get {
                return ResourceManager.GetString("ui_fields_plu_unit_price_f", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper tolerance entry uses the _a suffix, like the tare and target weight entries.
        /// All three are separate lookups under the shared culture.
        /// </summary>
        internal static string ui_fields_plu_upper_tolerance_a {
            get {
                return ResourceManager.GetString("ui_fields_plu_upper_tolerance_a", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four presetkey entries: key count, keyboard name, keyboard type and layer count. These
        /// getters return resource text only and read or count no keys or layers themselves.
        /// </summary>
        internal static string ui_fields_presetkey_key_count {
            get {
                return ResourceManager.GetString("ui_fields_presetkey_key_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_presetkey_keyboard_name {
            get {
                return ResourceManager.GetString("ui_fields_presetkey_keyboard_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_presetkey_keyboard_type {
            get {
                return ResourceManager.GetString("ui_fields_presetkey_keyboard_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_presetkey_layer_count {
            get {
                return ResourceManager.GetString("ui_fields_presetkey_layer_count", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two price change log entries, change time and change type. Each returns the resource
        /// text for its key under resourceCulture, and neither reads any log data.
        /// </summary>
        internal static string ui_fields_price_change_log_change_time {
            get {
                return ResourceManager.GetString("ui_fields_price_change_log_change_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_price_change_log_change_type {
            get {
                return ResourceManager.GetString("ui_fields_price_change_log_change_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion end date entries run a to d. Every lettered promotion family in this
        /// class, from end date through type, uses the same four letters, so a given letter appears
        /// once in each family.
        /// </summary>
        internal static string ui_fields_promotion_end_date_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_date_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_end_date_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_date_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_end_date_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_date_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_end_date_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_date_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion end time entries are a to d. The end date and end time families differ
        /// only by "date" versus "time" in the key, so copying a getter from one family to the
        /// other means changing that word in both the name and the literal.
        /// </summary>
        internal static string ui_fields_promotion_end_time_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_time_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_end_time_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_time_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_end_time_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_time_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_end_time_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_end_time_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion mode entries run a to d. Their letters match the other promotion families
        /// in name only; these getters create no link between entries that share a letter.
        /// </summary>
        internal static string ui_fields_promotion_mode_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_mode_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_mode_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_mode_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_mode_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_mode_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_mode_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_mode_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// An unsuffixed promotion name entry, then name_a to name_d. ui_fields_promotion_name is a
        /// separate key from the lettered ones, so it returns its own text and does not stand in
        /// for name_a.
        /// </summary>
        internal static string ui_fields_promotion_name {
            get {
                return ResourceManager.GetString("ui_fields_promotion_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_name_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_name_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_name_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_name_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_name_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_name_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_name_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_name_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion number entry has no letter suffix, unlike most of the promotion families
        /// around it.
        /// </summary>
        internal static string ui_fields_promotion_no {
            get {
                return ResourceManager.GetString("ui_fields_promotion_no", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion price entries run a to d. These getters return resource text and compute
        /// no price.
        /// </summary>
        internal static string ui_fields_promotion_price_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_price_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_price_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_price_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_price_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_price_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_price_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_price_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion start date entries run a to d and mirror the end date family, with "start"
        /// replacing "end" in each name and key.
        /// </summary>
        internal static string ui_fields_promotion_start_date_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_date_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_start_date_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_date_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_start_date_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_date_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_start_date_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_date_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion start time entries run a to d and mirror the end time family. Each is a
        /// separate lookup.
        /// </summary>
        internal static string ui_fields_promotion_start_time_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_time_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_start_time_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_time_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_start_time_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_time_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_start_time_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_start_time_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// The promotion type entries run a to d. They are the last lettered promotion family
        /// shown, and with end date, end time, mode, name, price, start date and start time they
        /// make eight such families.
        /// </summary>
        internal static string ui_fields_promotion_type_a {
            get {
                return ResourceManager.GetString("ui_fields_promotion_type_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_type_b {
            get {
                return ResourceManager.GetString("ui_fields_promotion_type_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_type_c {
            get {
                return ResourceManager.GetString("ui_fields_promotion_type_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_promotion_type_d {
            get {
                return ResourceManager.GetString("ui_fields_promotion_type_d", resourceCulture);
            }
        }
        
        /// <summary>
        /// The receivetrade entries for max access connections, receive timeout and send timeout.
        /// Each returns text for its key and reads no connection limit or timeout setting.
        /// </summary>
        internal static string ui_fields_receivetrade_maxaccessconnections {
            get {
                return ResourceManager.GetString("ui_fields_receivetrade_maxaccessconnections", resourceCulture);
            }
        }
        
        internal static string ui_fields_receivetrade_receivetimeout {
            get {
                return ResourceManager.GetString("ui_fields_receivetrade_receivetimeout", resourceCulture);
            }
        }
        
        /// <summary>
        /// The receivetrade send timeout entry. Its ending is the same as the retrievedata key
        /// further down, so only the prefix separates the two.
        /// </summary>
        internal static string ui_fields_receivetrade_sendtimeout {
            get {
                return ResourceManager.GetString("ui_fields_receivetrade_sendtimeout", resourceCulture);
            }
        }
        
        /// <summary>
        /// The report time entry is a single key with no suffix.
        /// </summary>
        internal static string ui_fields_report_time {
            get {
                return ResourceManager.GetString("ui_fields_report_time", resourceCulture);
            }
        }
        
        /// <summary>
        /// The retrievedata entries use the same three endings as the receivetrade ones. They
        /// differ only in the prefix, in both the property name and the literal, so a getter copied
        /// from the other set must have both edited.
        /// </summary>
        internal static string ui_fields_retrievedata_maxaccessconnections {
            get {
                return ResourceManager.GetString("ui_fields_retrievedata_maxaccessconnections", resourceCulture);
            }
        }
        
        internal static string ui_fields_retrievedata_receivetimeout {
            get {
                return ResourceManager.GetString("ui_fields_retrievedata_receivetimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_retrievedata_sendtimeout {
            get {
                return ResourceManager.GetString("ui_fields_retrievedata_sendtimeout", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four role entries: access all, authority, info and name. They return resource text only.
        /// Nothing in these getters checks roles or authority.
        /// </summary>
        internal static string ui_fields_role_access_all {
            get {
                return ResourceManager.GetString("ui_fields_role_access_all", resourceCulture);
            }
        }
        
        internal static string ui_fields_role_authority {
            get {
                return ResourceManager.GetString("ui_fields_role_authority", resourceCulture);
            }
        }
        
        internal static string ui_fields_role_info {
            get {
                return ResourceManager.GetString("ui_fields_role_info", resourceCulture);
            }
        }
        
        internal static string ui_fields_role_name {
            get {
                return ResourceManager.GetString("ui_fields_role_name", resourceCulture);
            }
        }
        
        /// <summary>
        /// The scale entries start here and run through the config password entries. Each has one
        /// fixed key, looked up under the shared culture on every read.
        /// </summary>
        internal static string ui_fields_scale_available_memory {
            get {
                return ResourceManager.GetString("ui_fields_scale_available_memory", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_booth_number {
            get {
                return ResourceManager.GetString("ui_fields_scale_booth_number", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property name and its key both use a capital C in "Count", unlike the lowercase
        /// style around it. Callers must spell the property with the capital C to compile. Keep the
        /// literal exactly as the stored entry is named, because the match on the key text follows
        /// the manager's own case rules.
        /// </summary>
        internal static string ui_fields_scale_calibration_Count {
            get {
                return ResourceManager.GetString("ui_fields_scale_calibration_Count", resourceCulture);
            }
        }
        
        /// <summary>
        /// The calibration date and check datetime entries that follow return resource text only.
        /// Neither reads a date or time from any scale.
        /// </summary>
        internal static string ui_fields_scale_calibration_date {
            get {
                return ResourceManager.GetString("ui_fields_scale_calibration_date", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_check_datetime {
            get {
                return ResourceManager.GetString("ui_fields_scale_check_datetime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The config code password and config password entries are two separate keys. Each getter
        /// returns the resource text for its key and holds no password value.
        /// </summary>
        internal static string ui_fields_scale_config_code_password {
            get {
                return ResourceManager.GetString("ui_fields_scale_config_code_password", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_config_password {
            get {
                return ResourceManager.GetString("ui_fields_scale_config_password", resourceCulture);
            }
        }
    }
}
