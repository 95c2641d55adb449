/*
 * Checks that the model can turn the difference between two versions into document actions and
 * replay them. GetActions compares an object with a newer one and yields actions, each with a Path
 * and an ActionKind such as update or insert. ProcessDocumentAction applies each action to the
 * older object until a new GetActions finds nothing left. The cases cover a plain attribute, a
 * list matched by item identity, a nested member, a keyed code-list row, and an update whose child
 * blocks come in reverse order.
 */
using System.ComponentModel;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;
using Xunit;

namespace Dasta4.Tests
{
    public class ActionsTests
    {
        [Fact]
        public void ChangesBetweenTwoVersionsAreReplayedOnTheOldOne()
        {
            // Two calls give two equal but independent messages, so setting rod_stav to 3 on the
            // new one leaves exactly one difference, deep below ip.
            var oldVersion = TestData.Message();
            var newVersion = TestData.Message();
            newVersion.Ip.n.rod_stav = "3";

            // the whole message: something changed below ip
            Assert.NotEmpty(oldVersion.GetActions(new ActionsContext(), newVersion));

            // an attribute: one update action, replayed by ProcessDocumentAction
            var n = (nType)oldVersion.Ip.n.Clone();
            // A clone compared with a clone of itself must yield no actions, so GetActions reports
            // only differences, not every member.
            Assert.Empty(n.GetActions(new ActionsContext(), (nType)n.Clone()));
            var nActions = n.GetActions(new ActionsContext(), newVersion.Ip.n);
            // Assert.Single both fails on any extra action and returns the only one, so a spurious
            // change elsewhere in n would fail here.
            var update = Assert.Single(nActions);
            Assert.Equal("rod_stav", update.Path);
            Assert.Equal("update", update.ActionKind);
            // After every action is replayed, comparing again with the new n must give nothing,
            // which shows the replay closed the whole gap.
            foreach (var a in nActions) n.ProcessDocumentAction(a);
            Assert.Equal("3", n.rod_stav);
            Assert.Empty(n.GetActions(new ActionsContext(), newVersion.Ip.n));

            // a list (its items are matched by identity): the added medicine is one insert action
            var le = oldVersion.Ip.le;
            // The new list is built from the old items themselves, so the first two entries are
            // the very same objects; because items are matched by identity, only the added entry
            // counts as a difference.
            var newLe = new leType { typ = le.typ, lez = new BindingList<leType._lezType>(le.lez.ToList()) };
            newLe.lez.Add(new leType._lezType { typ_med = "T", ind_oprav_sd = "N", nazev_lek = "ASPIRIN 100", kod_lek = "0099999" });
            var leActions = le.GetActions(new ActionsContext(), newLe);
            var insert = Assert.Single(leActions);
            Assert.Equal("lez", insert.Path);
            Assert.Equal("insert", insert.ActionKind);
            // The inserted item goes to the end: the two existing items keep their order and the
            // new one follows them.
            le.ProcessDocumentAction(insert);
            Assert.Equal(new[] { "GLUCOPHAGE 500 MG", "PARALEN 500", "ASPIRIN 100" }, le.lez.Select(o => o.nazev_lek));
        }

        [Fact]
        public void UpdatesOfANestedMemberAndOfAKeyedRowLandOnTheObjectsHeldHere()
        {
            // a nested member: the child block's changes are replayed on the dat_pl held here
            var card = new id_cardType { id_number = "123456789", dat_pl = dat_xxType.DeserializeFromString("2030-01-01") };
            var newCard = new id_cardType { id_number = "123456789", dat_pl = dat_xxType.DeserializeFromString("2031-06-30") };
            // Keeping the original date object lets the test check that the replay changes it in
            // place instead of swapping in the object from newCard.
            var datPl = card.dat_pl;
            // The two cards share id_number and differ only in dat_pl, so the nested change must
            // come out as one update action.
            var update = Assert.Single(card.GetActions(new ActionsContext(), newCard));
            Assert.Equal("update", update.ActionKind);
            card.ProcessDocumentAction(update);
            Assert.Same(datPl, card.dat_pl);
            // An empty second diff shows that the date held in card now equals the newer one.
            Assert.Empty(card.GetActions(new ActionsContext(), newCard));

            // a row of a code list found by its klic
            var list = new z_prizp();
            // Both lists hold one row with klic 1 and differing n32. The row is found by its key,
            // so the change comes out as one action on that row rather than a delete and an
            // insert.
            list.VETA.Add(new z_prizpVetaType { klic = "1", n32 = "Stará" });
            var newList = new z_prizp();
            newList.VETA.Add(new z_prizpVetaType { klic = "1", n32 = "Nová" });
            var rowUpdate = Assert.Single(list.GetActions(new ActionsContext(), newList));
            list.ProcessDocumentAction(rowUpdate);
            Assert.Equal("Nová", Assert.Single(list.VETA).n32);

            // the same for the insurance number of pv_zp and the execution date of ku_z_propz_prubh_d
            var pv = new pv_zpType { cispoj = new cisloPojistenceType { dsComm_number9de = "123456789" } };
            // As with dat_pl above, the replay must keep the same cispoj object and only change
            // its number.
            var cispoj = pv.cispoj;
            pv.ProcessDocumentAction(Assert.Single(pv.GetActions(new ActionsContext(), new pv_zpType { cispoj = new cisloPojistenceType { dsComm_number9de = "987654321" } })));
            Assert.Same(cispoj, pv.cispoj);
            Assert.Equal("987654321", pv.cispoj.dsComm_number9de);
            var prubh = new ku_z_propz_prubh_dType { dat_prov_vykd = dat_xxType.DeserializeFromString("2030-01-01") };
            var newPrubh = new ku_z_propz_prubh_dType { dat_prov_vykd = dat_xxType.DeserializeFromString("2031-06-30") };
            prubh.ProcessDocumentAction(Assert.Single(prubh.GetActions(new ActionsContext(), newPrubh)));
            // No action left means the execution date was updated in place to the newer value.
            Assert.Empty(prubh.GetActions(new ActionsContext(), newPrubh));
        }

        [Fact]
        public void AnUpdateWhoseBlocksComeOutOfOrderIsReplayedFromTheChainHead()
        {
            // The three versions form a chain: b1 turns rod_stav from 2 to 3, and b2 then turns
            // narodnost from 1 to 5.
            var first = new nType { rod_stav = "2", narodnost = "1" };
            var second = new nType { rod_stav = "3", narodnost = "1" };
            var third = new nType { rod_stav = "3", narodnost = "5" };
            var b1 = first.GetUpdateBlock(second);
            var b2 = second.GetUpdateBlock(third); // follows b1
            var update = new obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType { Path = "n", ActionKind = "update" };
            // The blocks are added in reverse order, b2 before b1.
            update.ChildBlocks.Add(b2);
            update.ChildBlocks.Add(b1);

            // ip.n starts equal to first, the state that b1 continues from. Both changes end up
            // applied, so the replay starts from the block that fits the current state rather than
            // following list order.
            var ip = new _ipType { n = new nType { rod_stav = "2", narodnost = "1" } };
            ip.ProcessDocumentAction(update);
            Assert.Equal("3", ip.n.rod_stav);
            Assert.Equal("5", ip.n.narodnost);
        }
    }
}
