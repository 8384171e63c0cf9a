public partial class Methods : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every Methods instance and by static code; it starts
    /// false.
    /// </summary>
    public static bool GOMessaegeTask = false;

    /// <summary>
    /// Places every extra-documentation lore item that is not yet in Data.OldTask into the first
    /// free cache slot of its fixed point, then records its name so a later call skips it. It does
    /// nothing unless a task with the same NameTask as TaskAdditionalDocumentation0 is in
    /// Data.TaskAll. Calling it again is harmless: an item already listed in OldTask is never
    /// placed a second time.
    /// </summary>
    public static void PlaceMissingTaskSubjects()
    {
        // The flag starts false and is only ever set to true. An empty Data.TaskAll, or one with
        // no matching task, therefore leaves the whole method without effect. The loop does not
        // stop at the first match; it scans every task.
        bool hasDocumentationTask = false;
        foreach (ConstructorTasks task in Data.TaskAll)
        {
            // A fresh TaskAdditionalDocumentation0 is built on each pass only to read its
            // NameTask. The match is by name string, not by object identity, so any task object
            // carrying the same NameTask counts.
            if (task.NameTask == new TaskAdditionalDocumentation0().NameTask)
            {
                hasDocumentationTask = true;
            }
        }

        // Everything below, both the scan of OldTask and all 21 placement blocks, runs only when
        // the documentation task was found above.
        if (hasDocumentationTask)
        {
            // There is one flag per lore item, 21 in all, and each is paired with exactly one
            // placement block further down. Every flag starts false and becomes true only when the
            // item's NameSubject is already listed in Data.OldTask.
            bool investigationReportFound = false;
            bool scientistCorrespondenceFound = false;
            bool labStaffNotesFound = false;
            bool testReportFound = false;
            bool testReportReplyFound = false;
            bool labOrderFound = false;
            bool labHeadSuicideNoteFound = false;
            bool serviceCorrespondenceFound = false;
            bool territoryTransferDocumentFound = false;
            bool chernobylIncidentReportFound = false;
            bool zoneHistoryReportFound = false;
            // This flag tracks CommissionPoisoningReport. The other tp-named flags track
            // NewspaperClipping, ZoneExpansionFragment and MonolithRecords. The pairing is fixed
            // by the checks in the following loop, not by the flag names.
            bool tpSecurity = false;
            bool mizengorRecordsFound = false;
            bool psiTreatmentOrderFound = false;
            bool tpWaterworks = false;
            bool tpGarbage = false;
            bool TpGenerativeFactory = false;
            bool diaryNoteFound = false;
            bool stalkerNotesOneFound = false;
            bool stalkerNotesTwoFound = false;
            bool stalkerNotesDocumentFound = false;
            // Each OldTask entry is compared with the NameSubject of all 21 item types. Entries
            // that match none of them are ignored, and a repeated entry only sets the same flag
            // again. All flags are settled here, before any placement, so names added to OldTask
            // later in this call do not change them.
            foreach (string item in Data.OldTask)
            {
                // As in the task check, each comparison builds a new instance only to read its
                // NameSubject string. It is an exact, case-sensitive string equality.
                if (item == new InvestigationReport().NameSubject)
                {
                    investigationReportFound =
                        true;
                }

                if (item == new ScientistCorrespondence().NameSubject)
                {
                    scientistCorrespondenceFound = true;
                }

                if (item == new LabStaffNotes().NameSubject)
                {
                    labStaffNotesFound = true;
                }

                if (item == new TestReport().NameSubject)
                {
                    testReportFound =
                        true;
                }

                if (item == new TestReportReply().NameSubject)
                {
                    testReportReplyFound = true;
                }

                if (item == new LabOrder().NameSubject)
                {
                    labOrderFound = true;
                }

                if (item == new LabHeadSuicideNote().NameSubject)
                {
                    labHeadSuicideNoteFound =
                        true;
                }

                if (item == new ServiceCorrespondence().NameSubject)
                {
                    serviceCorrespondenceFound = true;
                }

                if (item == new TerritoryTransferDocument().NameSubject)
                {
                    territoryTransferDocumentFound = true;
                }

                if (item == new ChernobylIncidentReport().NameSubject)
                {
                    chernobylIncidentReportFound = true;
                }

                if (item == new ZoneHistoryReport().NameSubject)
                {
                    zoneHistoryReportFound = true;
                }

                // The match on CommissionPoisoningReport sets tpSecurity, which later drives the
                // block for that item.
                if (item == new CommissionPoisoningReport().NameSubject)
                {
                    tpSecurity = true;
                }

                if (item == new MizengorRecords().NameSubject)
                {
                    mizengorRecordsFound = true;
                }

                if (item == new PsiTreatmentOrder().NameSubject)
                {
                    psiTreatmentOrderFound = true;
                }

                // NewspaperClipping sets tpWaterworks.
                if (item == new NewspaperClipping().NameSubject)
                {
                    tpWaterworks = true;
                }

                // ZoneExpansionFragment sets tpGarbage.
                if (item == new ZoneExpansionFragment().NameSubject)
                {
                    tpGarbage = true;
                }

                // MonolithRecords sets TpGenerativeFactory.
                if (item == new MonolithRecords().NameSubject)
                {
                    TpGenerativeFactory = true;
                }

                if (item == new DiaryNote().NameSubject)
                {
                    diaryNoteFound = true;
                }

                if (item == new StalkerNotesOne().NameSubject)
                {
                    stalkerNotesOneFound = true;
                }

                if (item == new StalkerNotesTwo().NameSubject)
                {
                    stalkerNotesTwoFound = true;
                }

                if (item == new StalkerNotesDocument().NameSubject)
                {
                    stalkerNotesDocumentFound = true;
                }
            }

            // This placement pattern is repeated for every item below. The code scans all points,
            // and for each point whose namePoint equals the literal, it puts the item into the
            // first slot whose NameSubject is "None". If no point has that name, or the point's
            // first 20 slots are all taken, nothing is placed and nothing is added to OldTask, so
            // a later call tries again.
            if (!investigationReportFound)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Военная база")
                    {
                        // Only slots 0 to 19 are examined. Cache must therefore hold at least 20
                        // entries, and a free slot beyond index 19 is never used.
                        for (int j = 0; j < 20; j++)
                        {
                            // "None" is the marker for an empty slot. Example: if slots 0, 1 and 2
                            // hold items and slot 3 reads "None", j runs 0, 1 and 2 without
                            // effect, the item goes into slot 3, and slots 4 to 19 stay untouched.
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new InvestigationReport();
                                // The recorded name is read back from the object just stored. It
                                // is the same NameSubject the OldTask scan compares against, so
                                // the next call finds this item's flag set and skips the whole
                                // block.
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                // Logs the placed item's name and the point's name, separated by
                                // one space, so each successful placement leaves one log line.
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                // The break leaves only the slot loop, so each matching point gets
                                // at most one copy. The outer point loop keeps going, though: if
                                // several points share this name, each receives a copy and OldTask
                                // gets one entry per copy.
                                break;
                            }
                        }
                    }
                }
            }


            // ScientistCorrespondence goes to its own fixed point by the same first-free-slot
            // rule. Testing == false here is equivalent to the negation used in the previous
            // block.
            if (scientistCorrespondenceFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Заводской КПП")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            // The same "None" marker and 20-slot bound apply. A point whose slots
                            // 0 to 19 are all occupied receives nothing, and the item stays
                            // unrecorded.
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new ScientistCorrespondence();
                                // The item is recorded only after the slot assignment, so OldTask
                                // never lists an item that was not actually stored.
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // LabStaffNotes follows the same pattern with a different point literal. No two blocks
            // use the same literal, so the order in which they run does not change which slot any
            // item receives.
            if (labStaffNotesFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Хижина сумасшедшего сталкера")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new LabStaffNotes();

                                // As in every block, OldTask grows only when a slot was actually
                                // filled. A point with no free slot does not mark the item as
                                // handled.
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // TestReport is placed at its own point. A second call in the same session skips this
            // block once the first call has recorded the name.
            if (testReportFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Брошенный бункер")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            // Example: on a point whose slot 0 is free, the item lands in slot 0
                            // and the loop ends at once.
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new TestReport();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // TestReportReply is placed at its own point by the same rule.
            if (testReportReplyFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Сбитый вертолет")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new TestReportReply();
                                // Each recorded name is appended, never deduplicated, so OldTask
                                // can hold a name more than once only if several points match the
                                // literal.
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // LabOrder is placed at its own point.
            if (labOrderFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Магазин промтовары")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            // An item already sitting in a slot of this point is not detected.
                            // Only OldTask decides whether the block runs.
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new LabOrder();

                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // LabHeadSuicideNote is placed at its own point.
            if (labHeadSuicideNoteFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Насосная станция")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new LabHeadSuicideNote();

                                // Recording happens immediately after placement, but the flags
                                // were computed before any block ran, so this entry matters only
                                // to later calls.
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // ServiceCorrespondence is placed at its own point.
            if (serviceCorrespondenceFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Старый завод")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new ServiceCorrespondence();

                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // TerritoryTransferDocument is placed at its own point.
            if (territoryTransferDocumentFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Цеха старой фабрики")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            // The slot search stops at the first "None", so an earlier empty slot
                            // is always preferred over a later one.
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new TerritoryTransferDocument();

                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // ChernobylIncidentReport is placed at its own point.
            if (chernobylIncidentReportFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Институт Агропром")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new ChernobylIncidentReport();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // ZoneHistoryReport is placed at its own point.
            if (zoneHistoryReportFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Привал диггеров")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new ZoneHistoryReport();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);


                                // As elsewhere, this break ends only the slot search for the
                                // current point.
                                break;
                            }
                        }
                    }
                }
            }


            // Driven by tpSecurity, which the scan set from CommissionPoisoningReport's name. This
            // block therefore places a CommissionPoisoningReport.
            if (tpSecurity == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "ВНЗ «Круг»")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new CommissionPoisoningReport();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // MizengorRecords is placed at its own point.
            if (mizengorRecordsFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Форпост")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            // If Data.Points is empty, none of these loops runs and nothing is
                            // placed or recorded.
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new MizengorRecords();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // PsiTreatmentOrder is placed at its own point.
            if (psiTreatmentOrderFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Деревня новичков")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new PsiTreatmentOrder();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // Driven by tpWaterworks, which tracks NewspaperClipping; that is the item placed
            // here.
            if (tpWaterworks == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Стоянка брошенной техники")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new NewspaperClipping();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // Driven by tpGarbage, which tracks ZoneExpansionFragment; that is the item placed
            // here.
            if (tpGarbage == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Лагерь на болоте")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new ZoneExpansionFragment();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // Driven by TpGenerativeFactory, which tracks MonolithRecords; that is the item placed
            // here.
            if (TpGenerativeFactory == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Пещера с аномалиями")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new MonolithRecords();

                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // DiaryNote is placed at its own point.
            if (diaryNoteFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Бродячие зомби")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new DiaryNote();

                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }


            // StalkerNotesOne is placed at its own point.
            if (stalkerNotesOneFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Заводской цех")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new StalkerNotesOne();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }

            // StalkerNotesTwo is placed at its own point.
            if (stalkerNotesTwoFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Лачуга у старого пруда")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new StalkerNotesTwo();
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }

            // StalkerNotesDocument is the last block. After it the method returns without
            // reporting how many items it placed; the log lines and the growth of OldTask are the
            // only trace.
            if (stalkerNotesDocumentFound == false)
            {
                for (int i = 0; i < Data.Points.Count; i++)
                {
                    if (Data.Points[i].namePoint == "Железнодорожный перрон")
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            if (Data.Points[i].Cache[j].NameSubject == "None")
                            {
                                Data.Points[i].Cache[j] =
                                    new StalkerNotesDocument();

                                // Once all 21 names are in OldTask, every flag is true on later
                                // calls and every placement block is skipped.
                                Data.OldTask.Add(Data.Points[i].Cache[j].NameSubject);
                                UnityEngine.Debug.Log(Data.Points[i].Cache[j].NameSubject + " " +
                                                      Data.Points[i].namePoint);
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
