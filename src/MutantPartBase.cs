/*
 * Adds nothing to ItemData; each subclass sets MutantsSubject itself.
 */
using UnityEngine;

public class MutantPartBase : ItemData {

}
