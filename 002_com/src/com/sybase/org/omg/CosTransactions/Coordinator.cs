/*
 * Declares the CosTransactions coordinator. It covers status for this, parent and top-level
 * transactions, name, context and hash queries, and relation tests against another Coordinator. It
 * also covers registering resources, subtransaction-aware resources and synchronizations, creating
 * subtransactions, and rollback_only. register_resource returns a RecoveryCoordinator.
 */
using System;

namespace com.sybase.org.omg.CosTransactions
{
    public interface Coordinator
    {
        Control create_subtransaction();
        Status get_parent_status();
        Status get_status();
        Status get_top_level_status();
        System.String get_transaction_name();
        PropagationContext get_txcontext();
        System.Int32 hash_top_level_tran();
        System.Int32 hash_transaction();
        System.Boolean is_ancestor_transaction(Coordinator v1);
        System.Boolean is_descendant_transaction(Coordinator v1);
        System.Boolean is_related_transaction(Coordinator v1);
        System.Boolean is_same_transaction(Coordinator v1);
        System.Boolean is_top_level_transaction();
        RecoveryCoordinator register_resource(Resource v1);
        void register_subtran_aware(SubtransactionAwareResource v1);
        void register_synchronization(Synchronization v1);
        void rollback_only();


    }

}      // end of namespace CosTransactions
